namespace LineMaster.V2
{
    partial class MealV2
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
            this.vGroup = new System.Windows.Forms.ComboBox();
            this.vAdd = new System.Windows.Forms.Button();
            this.vDelete = new System.Windows.Forms.Button();
            this.vTitle = new System.Windows.Forms.Label();
            this.vSave = new System.Windows.Forms.Button();
            this.vList = new System.Windows.Forms.DataGridView();
            this.vEdit = new System.Windows.Forms.Panel();
            this.vNums = new System.Windows.Forms.FlowLayoutPanel();
            this.vFlags = new System.Windows.Forms.FlowLayoutPanel();
            this.vBranchTitle = new System.Windows.Forms.Label();
            this.vBranches = new System.Windows.Forms.FlowLayoutPanel();
            this.vTowerTitle = new System.Windows.Forms.Label();
            this.vTowers = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // vHead
            // 
            this.vHead.BackColor = System.Drawing.Color.Transparent;
            this.vHead.Controls.Add(this.vGroup);
            this.vHead.Controls.Add(this.vAdd);
            this.vHead.Controls.Add(this.vDelete);
            this.vHead.Controls.Add(this.vTitle);
            this.vHead.Controls.Add(this.vSave);
            this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.vHead.Size = new System.Drawing.Size(1024, 56);
            this.vHead.Name = "vHead";
            // 
            // vGroup
            // 
            this.vGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vGroup.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGroup.Location = new System.Drawing.Point(16, 10);
            this.vGroup.Size = new System.Drawing.Size(160, 35);
            this.vGroup.SelectedIndexChanged += new System.EventHandler(this.vGroup_SelectedIndexChanged);
            this.vGroup.Name = "vGroup";
            // 
            // vAdd
            // 
            this.vAdd.BackColor = System.Drawing.Color.Transparent;
            this.vAdd.BackgroundImage = global::LineMaster.Properties.Resources.add2;
            this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAdd.Location = new System.Drawing.Point(200, 12);
            this.vAdd.Size = new System.Drawing.Size(32, 32);
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
            this.vAdd.Name = "vAdd";
            // 
            // vDelete
            // 
            this.vDelete.BackColor = System.Drawing.Color.Transparent;
            this.vDelete.BackgroundImage = global::LineMaster.Properties.Resources.system__deleteb;
            this.vDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDelete.FlatAppearance.BorderSize = 0;
            this.vDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDelete.Location = new System.Drawing.Point(250, 12);
            this.vDelete.Size = new System.Drawing.Size(32, 32);
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
            this.vDelete.Name = "vDelete";
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(350, 14);
            this.vTitle.Text = "新增方案";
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
            this.vEdit.AutoScroll = true;
            this.vEdit.Controls.Add(this.vTowers);
            this.vEdit.Controls.Add(this.vTowerTitle);
            this.vEdit.Controls.Add(this.vBranches);
            this.vEdit.Controls.Add(this.vBranchTitle);
            this.vEdit.Controls.Add(this.vFlags);
            this.vEdit.Controls.Add(this.vNums);
            this.vEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vEdit.Size = new System.Drawing.Size(694, 620);
            this.vEdit.Name = "vEdit";
            // 
            // vNums
            // 
            this.vNums.AutoSize = true;
            this.vNums.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNums.Dock = System.Windows.Forms.DockStyle.Top;
            this.vNums.Size = new System.Drawing.Size(694, 176);
            this.vNums.Name = "vNums";
            // 
            // vFlags
            // 
            this.vFlags.AutoSize = true;
            this.vFlags.Dock = System.Windows.Forms.DockStyle.Top;
            this.vFlags.Size = new System.Drawing.Size(694, 120);
            this.vFlags.Name = "vFlags";
            // 
            // vBranchTitle
            // 
            this.vBranchTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.vBranchTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vBranchTitle.Size = new System.Drawing.Size(694, 32);
            this.vBranchTitle.Text = "所喂分路";
            this.vBranchTitle.Name = "vBranchTitle";
            // 
            // vBranches
            // 
            this.vBranches.AutoSize = true;
            this.vBranches.Dock = System.Windows.Forms.DockStyle.Top;
            this.vBranches.Size = new System.Drawing.Size(694, 60);
            this.vBranches.Name = "vBranches";
            // 
            // vTowerTitle
            // 
            this.vTowerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTowerTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTowerTitle.Size = new System.Drawing.Size(694, 32);
            this.vTowerTitle.Text = "料塔比例";
            this.vTowerTitle.Name = "vTowerTitle";
            // 
            // vTowers
            // 
            this.vTowers.AutoSize = true;
            this.vTowers.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTowers.Size = new System.Drawing.Size(694, 52);
            this.vTowers.Name = "vTowers";
            // 
            // MealV2
            // 
            this.Controls.Add(this.vEdit);
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Size = new System.Drawing.Size(1024, 676);
            this.Load += new System.EventHandler(this.MealV2_Load);
            this.Name = "MealV2";
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel vHead;
        private System.Windows.Forms.ComboBox vGroup;
        private System.Windows.Forms.Button vAdd;
        private System.Windows.Forms.Button vDelete;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.DataGridView vList;
        private System.Windows.Forms.Panel vEdit;
        private System.Windows.Forms.FlowLayoutPanel vNums;
        private System.Windows.Forms.FlowLayoutPanel vFlags;
        private System.Windows.Forms.Label vBranchTitle;
        private System.Windows.Forms.FlowLayoutPanel vBranches;
        private System.Windows.Forms.Label vTowerTitle;
        private System.Windows.Forms.FlowLayoutPanel vTowers;
    }
}
