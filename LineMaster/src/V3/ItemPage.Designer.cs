namespace LineMaster.V3
{
    partial class ItemPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.vHead = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vDelete = new System.Windows.Forms.Button();
            this.vEdit = new System.Windows.Forms.Button();
            this.vAdd = new System.Windows.Forms.Button();
            this.vList = new System.Windows.Forms.DataGridView();
            this.vHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // vHead
            // 
            this.vHead.BackColor = System.Drawing.Color.Transparent;
            this.vHead.Controls.Add(this.vTitle);
            this.vHead.Controls.Add(this.vDelete);
            this.vHead.Controls.Add(this.vEdit);
            this.vHead.Controls.Add(this.vAdd);
            this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.vHead.Location = new System.Drawing.Point(0, 0);
            this.vHead.Name = "vHead";
            this.vHead.Size = new System.Drawing.Size(900, 56);
            this.vHead.TabIndex = 0;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(150, 14);
            this.vTitle.Name = "vTitle";
            this.vTitle.TabIndex = 3;
            // 
            // vDelete
            // 
            this.vDelete.BackColor = System.Drawing.Color.Transparent;
            this.vDelete.BackgroundImage = global::LineMaster.Properties.Resources.system__deleteb;
            this.vDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDelete.FlatAppearance.BorderSize = 0;
            this.vDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDelete.Location = new System.Drawing.Point(104, 12);
            this.vDelete.Name = "vDelete";
            this.vDelete.Size = new System.Drawing.Size(32, 32);
            this.vDelete.TabIndex = 2;
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            // 
            // vEdit
            // 
            this.vEdit.BackColor = System.Drawing.Color.Transparent;
            this.vEdit.BackgroundImage = global::LineMaster.Properties.Resources.edit;
            this.vEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vEdit.FlatAppearance.BorderSize = 0;
            this.vEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vEdit.Location = new System.Drawing.Point(60, 12);
            this.vEdit.Name = "vEdit";
            this.vEdit.Size = new System.Drawing.Size(32, 32);
            this.vEdit.TabIndex = 1;
            this.vEdit.UseVisualStyleBackColor = false;
            this.vEdit.Click += new System.EventHandler(this.vEdit_Click);
            // 
            // vAdd
            // 
            this.vAdd.BackColor = System.Drawing.Color.Transparent;
            this.vAdd.BackgroundImage = global::LineMaster.Properties.Resources.add2;
            this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAdd.Location = new System.Drawing.Point(16, 12);
            this.vAdd.Name = "vAdd";
            this.vAdd.Size = new System.Drawing.Size(32, 32);
            this.vAdd.TabIndex = 0;
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            // 
            // vList
            // 
            this.vList.AllowUserToAddRows = false;
            this.vList.BackgroundColor = System.Drawing.Color.White;
            this.vList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.vList.ColumnHeadersHeight = 40;
            this.vList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.vList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vList.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.Location = new System.Drawing.Point(0, 56);
            this.vList.MultiSelect = false;
            this.vList.Name = "vList";
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            this.vList.RowTemplate.Height = 36;
            this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new System.Drawing.Size(900, 744);
            this.vList.TabIndex = 1;
            this.vList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vList_CellFormatting);
            // 
            // ItemPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.DoubleBuffered = true;
            this.Name = "ItemPage";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.ItemPage_Load);
            this.vHead.ResumeLayout(false);
            this.vHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel vHead;
        internal System.Windows.Forms.Label vTitle;
        internal System.Windows.Forms.Button vDelete;
        internal System.Windows.Forms.Button vEdit;
        internal System.Windows.Forms.Button vAdd;
        internal System.Windows.Forms.DataGridView vList;
    }
}
