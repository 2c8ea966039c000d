namespace LineMaster.V3
{
    partial class MealDataDetail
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MealDataDetail));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vPage = new HZH_Controls.Controls.UCPagerControl2();
            this.vList = new System.Windows.Forms.DataGridView();
            this.StartAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 7;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTitle.Location = new System.Drawing.Point(338, 27);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(336, 57);
            this.vTitle.TabIndex = 6;
            this.vTitle.Text = "分餐异常";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vPage
            // 
            this.vPage.BackColor = System.Drawing.Color.White;
            this.vPage.DataSource = ((System.Collections.Generic.List<object>)(resources.GetObject("vPage.DataSource")));
            this.vPage.GoPage = 0;
            this.vPage.Location = new System.Drawing.Point(60, 681);
            this.vPage.Name = "vPage";
            this.vPage.PageCount = 0;
            this.vPage.PageIndex = 1;
            this.vPage.PageModel = HZH_Controls.Controls.PageModel.TextBox;
            this.vPage.PageSize = 0;
            this.vPage.Size = new System.Drawing.Size(904, 41);
            this.vPage.StartIndex = 0;
            this.vPage.TabIndex = 9;
            // 
            // vList
            // 
            this.vList.AllowUserToAddRows = false;
            this.vList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.vList.BackgroundColor = System.Drawing.Color.White;
            this.vList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.vList.ColumnHeadersHeight = 40;
            this.vList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StartAction,
            this.Column1,
            this.Column3,
            this.Column2});
            this.vList.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.vList.Location = new System.Drawing.Point(60, 91);
            this.vList.MultiSelect = false;
            this.vList.Name = "vList";
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            this.vList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.RowTemplate.Height = 36;
            this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new System.Drawing.Size(904, 584);
            this.vList.TabIndex = 10;
            this.vList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vList_CellContentClick);
            this.vList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vList_CellFormatting);
            this.vList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vList_CellPainting);
            // 
            // StartAction
            // 
            this.StartAction.HeaderText = "分餐时间";
            this.StartAction.Name = "StartAction";
            this.StartAction.ReadOnly = true;
            this.StartAction.Width = 240;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "CreateTime";
            this.Column1.HeaderText = "创建时间";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 240;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "TankGroupNo";
            this.Column3.HeaderText = "搅拌组";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Text = "恢复";
            this.Column2.UseColumnTextForButtonValue = true;
            // 
            // MealDataDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vPage);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MealDataDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MealDataDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Label vTitle;
        private HZH_Controls.Controls.UCPagerControl2 vPage;
        private System.Windows.Forms.DataGridView vList;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
    }
}
