namespace LineMaster.V3
{
    partial class MealRun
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MealRun));
            this.vTop = new System.Windows.Forms.FlowLayoutPanel();
            this.vMeal = new LineMaster.Controls.MealCard();
            this.tankCard1 = new LineMaster.Controls.TankCard();
            this.towerCard1 = new LineMaster.Controls.TowerCard();
            this.vBranch = new System.Windows.Forms.FlowLayoutPanel();
            this.branchCard2 = new LineMaster.Controls.BranchCard();
            this.vBranchTab = new System.Windows.Forms.FlowLayoutPanel();
            this.vTop.SuspendLayout();
            this.vBranch.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.AutoSize = true;
            this.vTop.Controls.Add(this.vMeal);
            this.vTop.Controls.Add(this.tankCard1);
            this.vTop.Controls.Add(this.towerCard1);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(1280, 220);
            this.vTop.TabIndex = 0;
            // 
            // vMeal
            // 
            this.vMeal.BackColor = System.Drawing.Color.Transparent;
            this.vMeal.BackgroundImage = global::LineMaster.Properties.Resources.mbg3;
            this.vMeal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMeal.Location = new System.Drawing.Point(10, 10);
            this.vMeal.Margin = new System.Windows.Forms.Padding(10);
            this.vMeal.Name = "vMeal";
            this.vMeal.Size = new System.Drawing.Size(300, 200);
            this.vMeal.TabIndex = 2;
            // 
            // tankCard1
            // 
            this.tankCard1.BackColor = System.Drawing.Color.Transparent;
            this.tankCard1.BackgroundImage = global::LineMaster.Properties.Resources.mbg3;
            this.tankCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tankCard1.Location = new System.Drawing.Point(330, 10);
            this.tankCard1.Margin = new System.Windows.Forms.Padding(10);
            this.tankCard1.Name = "tankCard1";
            this.tankCard1.Size = new System.Drawing.Size(300, 200);
            this.tankCard1.TabIndex = 0;
            // 
            // towerCard1
            // 
            this.towerCard1.BackColor = System.Drawing.Color.Transparent;
            this.towerCard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("towerCard1.BackgroundImage")));
            this.towerCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.towerCard1.Location = new System.Drawing.Point(650, 10);
            this.towerCard1.Margin = new System.Windows.Forms.Padding(10);
            this.towerCard1.Name = "towerCard1";
            this.towerCard1.Size = new System.Drawing.Size(150, 200);
            this.towerCard1.TabIndex = 3;
            // 
            // vBranch
            // 
            this.vBranch.AutoSize = true;
            this.vBranch.Controls.Add(this.branchCard2);
            this.vBranch.Dock = System.Windows.Forms.DockStyle.Top;
            this.vBranch.Location = new System.Drawing.Point(0, 220);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(1280, 146);
            this.vBranch.TabIndex = 1;
            // 
            // branchCard2
            // 
            this.branchCard2.BackColor = System.Drawing.Color.Transparent;
            this.branchCard2.Location = new System.Drawing.Point(10, 10);
            this.branchCard2.Margin = new System.Windows.Forms.Padding(10);
            this.branchCard2.Name = "branchCard2";
            this.branchCard2.Size = new System.Drawing.Size(600, 126);
            this.branchCard2.TabIndex = 1;
            // 
            // vBranchTab
            // 
            this.vBranchTab.AutoSize = true;
            this.vBranchTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.vBranchTab.Location = new System.Drawing.Point(0, 220);
            this.vBranchTab.Name = "vBranchTab";
            this.vBranchTab.Size = new System.Drawing.Size(1280, 0);
            this.vBranchTab.TabIndex = 2;
            // 
            // MealRun
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.vBranchTab);
            this.Controls.Add(this.vTop);
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Name = "MealRun";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.MealRun_Load);
            this.vTop.ResumeLayout(false);
            this.vBranch.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel vTop;
        private LineMaster.Controls.TankCard tankCard1;
        private System.Windows.Forms.FlowLayoutPanel vBranch;
        private LineMaster.Controls.BranchCard branchCard2;
        private LineMaster.Controls.MealCard vMeal;
        private LineMaster.Controls.TowerCard towerCard1;
        private System.Windows.Forms.FlowLayoutPanel vBranchTab;
    }
}
