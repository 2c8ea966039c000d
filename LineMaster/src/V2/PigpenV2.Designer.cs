namespace LineMaster.V2
{
    partial class PigpenV2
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.vHead = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vSave = new System.Windows.Forms.Button();
            this.vList = new System.Windows.Forms.DataGridView();
            this.vEdit = new System.Windows.Forms.Panel();
            this.vInfo = new System.Windows.Forms.Panel();
            this.vMoldTitle = new System.Windows.Forms.Label();
            this.vMold = new System.Windows.Forms.ComboBox();
            this.vDayTitle = new System.Windows.Forms.Label();
            this.vDay = new System.Windows.Forms.Label();
            this.vBirthdayTitle = new System.Windows.Forms.Label();
            this.vBirthday = new System.Windows.Forms.Label();
            this.vFields = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // vHead
            // 
            this.vHead.BackColor = System.Drawing.Color.Transparent;
            this.vHead.Controls.Add(this.vTitle);
            this.vHead.Controls.Add(this.vSave);
            this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.vHead.Size = new System.Drawing.Size(1024, 56);
            this.vHead.Name = "vHead";
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(16, 14);
            this.vTitle.Text = "分路";
            this.vTitle.Name = "vTitle";
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(887, 10);
            this.vSave.Size = new System.Drawing.Size(120, 36);
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            this.vSave.Name = "vSave";
            // 
            // vList
            // 
            this.vList.AllowUserToAddRows = false;
            this.vList.AllowUserToDeleteRows = false;
            this.vList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.vList.BackgroundColor = System.Drawing.Color.White;
            this.vList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vList.ColumnHeadersHeight = 40;
            this.vList.Dock = System.Windows.Forms.DockStyle.Left;
            this.vList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vList.MultiSelect = false;
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            this.vList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.RowTemplate.Height = 36;
            this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new System.Drawing.Size(330, 620);
            this.vList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vList_CellClick);
            this.vList.Name = "vList";
            // 
            // vEdit
            // 
            this.vEdit.Controls.Add(this.vFields);
            this.vEdit.Controls.Add(this.vInfo);
            this.vEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vEdit.Size = new System.Drawing.Size(694, 620);
            this.vEdit.Name = "vEdit";
            // 
            // vInfo
            // 
            this.vInfo.Controls.Add(this.vMoldTitle);
            this.vInfo.Controls.Add(this.vMold);
            this.vInfo.Controls.Add(this.vDayTitle);
            this.vInfo.Controls.Add(this.vDay);
            this.vInfo.Controls.Add(this.vBirthdayTitle);
            this.vInfo.Controls.Add(this.vBirthday);
            this.vInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.vInfo.Size = new System.Drawing.Size(694, 110);
            this.vInfo.Name = "vInfo";
            // 
            // vMoldTitle
            // 
            this.vMoldTitle.AutoSize = true;
            this.vMoldTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMoldTitle.ForeColor = System.Drawing.Color.White;
            this.vMoldTitle.Location = new System.Drawing.Point(16, 14);
            this.vMoldTitle.Text = "猪舍";
            this.vMoldTitle.Name = "vMoldTitle";
            // 
            // vMold
            // 
            this.vMold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vMold.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMold.Location = new System.Drawing.Point(80, 10);
            this.vMold.Size = new System.Drawing.Size(160, 35);
            this.vMold.Name = "vMold";
            // 
            // vDayTitle
            // 
            this.vDayTitle.AutoSize = true;
            this.vDayTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDayTitle.ForeColor = System.Drawing.Color.White;
            this.vDayTitle.Location = new System.Drawing.Point(270, 14);
            this.vDayTitle.Text = "日龄";
            this.vDayTitle.Name = "vDayTitle";
            // 
            // vDay
            // 
            this.vDay.BackColor = System.Drawing.Color.White;
            this.vDay.Location = new System.Drawing.Point(334, 10);
            this.vDay.Size = new System.Drawing.Size(90, 32);
            this.vDay.Text = "0";
            this.vDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDay.Click += new System.EventHandler(this.vDay_Click);
            this.vDay.Name = "vDay";
            // 
            // vBirthdayTitle
            // 
            this.vBirthdayTitle.AutoSize = true;
            this.vBirthdayTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBirthdayTitle.ForeColor = System.Drawing.Color.White;
            this.vBirthdayTitle.Location = new System.Drawing.Point(16, 64);
            this.vBirthdayTitle.Text = "出生日期";
            this.vBirthdayTitle.Name = "vBirthdayTitle";
            // 
            // vBirthday
            // 
            this.vBirthday.AutoSize = true;
            this.vBirthday.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBirthday.ForeColor = System.Drawing.Color.White;
            this.vBirthday.Location = new System.Drawing.Point(120, 64);
            this.vBirthday.Text = "-";
            this.vBirthday.Name = "vBirthday";
            // 
            // vFields
            // 
            this.vFields.AutoScroll = true;
            this.vFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vFields.Size = new System.Drawing.Size(694, 510);
            this.vFields.Name = "vFields";
            // 
            // PigpenV2
            // 
            this.Controls.Add(this.vEdit);
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Size = new System.Drawing.Size(1024, 676);
            this.Load += new System.EventHandler(this.PigpenV2_Load);
            this.Name = "PigpenV2";
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel vHead;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.DataGridView vList;
        private System.Windows.Forms.Panel vEdit;
        private System.Windows.Forms.Panel vInfo;
        private System.Windows.Forms.Label vMoldTitle;
        private System.Windows.Forms.ComboBox vMold;
        private System.Windows.Forms.Label vDayTitle;
        private System.Windows.Forms.Label vDay;
        private System.Windows.Forms.Label vBirthdayTitle;
        private System.Windows.Forms.Label vBirthday;
        private System.Windows.Forms.FlowLayoutPanel vFields;
    }
}
