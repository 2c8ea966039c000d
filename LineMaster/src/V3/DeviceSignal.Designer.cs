namespace LineMaster.V3
{
    partial class DeviceSignal
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 属性
        public class ViewModel
        {
            public int Addr { get; set; }
            public double Weight { get; set; }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vTop = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vLog = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vLogDetail = new System.Windows.Forms.Button();
            this.vClearLog = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vWeight = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.vTop.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vWeight)).BeginInit();
            this.SuspendLayout();
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(20, 5);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 7;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTitle.Location = new System.Drawing.Point(100, 16);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(110, 31);
            this.vTitle.TabIndex = 6;
            this.vTitle.Text = "信号调试";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vTop
            // 
            this.vTop.BackColor = System.Drawing.Color.Transparent;
            this.vTop.Controls.Add(this.vBack);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(438, 60);
            this.vTop.TabIndex = 11;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.vLog);
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox6.Location = new System.Drawing.Point(0, 242);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(438, 247);
            this.groupBox6.TabIndex = 177;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "日志";
            // 
            // vLog
            // 
            this.vLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vLog.Location = new System.Drawing.Point(4, 31);
            this.vLog.Margin = new System.Windows.Forms.Padding(4);
            this.vLog.Name = "vLog";
            this.vLog.Size = new System.Drawing.Size(359, 212);
            this.vLog.TabIndex = 0;
            this.vLog.Text = "";
            this.vLog.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.vLog_ContentsResized);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vLogDetail);
            this.panel1.Controls.Add(this.vClearLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(363, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(71, 212);
            this.panel1.TabIndex = 1;
            // 
            // vLogDetail
            // 
            this.vLogDetail.BackColor = System.Drawing.Color.DodgerBlue;
            this.vLogDetail.FlatAppearance.BorderSize = 0;
            this.vLogDetail.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vLogDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vLogDetail.ForeColor = System.Drawing.Color.White;
            this.vLogDetail.Location = new System.Drawing.Point(21, 8);
            this.vLogDetail.Margin = new System.Windows.Forms.Padding(4);
            this.vLogDetail.Name = "vLogDetail";
            this.vLogDetail.Size = new System.Drawing.Size(32, 32);
            this.vLogDetail.TabIndex = 89;
            this.vLogDetail.Text = "?";
            this.vLogDetail.UseVisualStyleBackColor = false;
            this.vLogDetail.Click += new System.EventHandler(this.vLogDetail_Click);
            // 
            // vClearLog
            // 
            this.vClearLog.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClearLog.BackgroundImage = global::LineMaster.Properties.Resources.clear;
            this.vClearLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClearLog.FlatAppearance.BorderSize = 0;
            this.vClearLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClearLog.ForeColor = System.Drawing.Color.White;
            this.vClearLog.Location = new System.Drawing.Point(21, 68);
            this.vClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.vClearLog.Name = "vClearLog";
            this.vClearLog.Size = new System.Drawing.Size(32, 32);
            this.vClearLog.TabIndex = 90;
            this.vClearLog.Text = "x";
            this.vClearLog.UseVisualStyleBackColor = false;
            this.vClearLog.Click += new System.EventHandler(this.vClearLog_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.vWeight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 182);
            this.panel2.TabIndex = 178;
            // 
            // vWeight
            // 
            this.vWeight.AllowUserToAddRows = false;
            this.vWeight.BackgroundColor = System.Drawing.Color.White;
            this.vWeight.ColumnHeadersHeight = 40;
            this.vWeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.vWeight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            this.vWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vWeight.Location = new System.Drawing.Point(0, 0);
            this.vWeight.Margin = new System.Windows.Forms.Padding(4);
            this.vWeight.Name = "vWeight";
            this.vWeight.ReadOnly = true;
            this.vWeight.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.vWeight.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.vWeight.RowTemplate.Height = 26;
            this.vWeight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vWeight.Size = new System.Drawing.Size(438, 182);
            this.vWeight.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Addr";
            this.dataGridViewTextBoxColumn10.HeaderText = "地址";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 120;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Weight";
            this.dataGridViewTextBoxColumn11.HeaderText = "重量(KG)";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 160;
            // 
            // DeviceSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(438, 489);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceSignal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceSignal_FormClosed);
            this.Load += new System.EventHandler(this.DeviceSignal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vWeight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox vLog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button vLogDetail;
        private System.Windows.Forms.Button vClearLog;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView vWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    }
}
