namespace LineMaster.V2
{
    partial class Menu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.vHome = new System.Windows.Forms.Panel();
            this.vMeal = new System.Windows.Forms.Panel();
            this.vPigpen = new System.Windows.Forms.Panel();
            this.vFeed = new System.Windows.Forms.Panel();
            this.vHistory = new System.Windows.Forms.Panel();
            this.vStatic = new System.Windows.Forms.Panel();
            this.vSettting = new System.Windows.Forms.Panel();
            this.vExit = new System.Windows.Forms.Panel();
            this.vContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.AutoSize = true;
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Controls.Add(this.vHome);
            this.vContent.Controls.Add(this.vMeal);
            this.vContent.Controls.Add(this.vPigpen);
            this.vContent.Controls.Add(this.vFeed);
            this.vContent.Controls.Add(this.vHistory);
            this.vContent.Controls.Add(this.vStatic);
            this.vContent.Controls.Add(this.vSettting);
            this.vContent.Controls.Add(this.vExit);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1800, 812);
            this.vContent.TabIndex = 0;
            this.vContent.Click += new System.EventHandler(this.vContent_Click);
            // 
            // vHome
            // 
            this.vHome.BackgroundImage = global::LineMaster.Properties.Resources.run;
            this.vHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHome.Location = new System.Drawing.Point(53, 53);
            this.vHome.Margin = new System.Windows.Forms.Padding(53);
            this.vHome.Name = "vHome";
            this.vHome.Size = new System.Drawing.Size(300, 300);
            this.vHome.TabIndex = 1;
            this.vHome.Click += new System.EventHandler(this.vHome_Click);
            // 
            // vMeal
            // 
            this.vMeal.BackgroundImage = global::LineMaster.Properties.Resources.meal;
            this.vMeal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMeal.Location = new System.Drawing.Point(459, 53);
            this.vMeal.Margin = new System.Windows.Forms.Padding(53);
            this.vMeal.Name = "vMeal";
            this.vMeal.Size = new System.Drawing.Size(300, 300);
            this.vMeal.TabIndex = 2;
            this.vMeal.Click += new System.EventHandler(this.vMeal_Click);
            // 
            // vPigpen
            // 
            this.vPigpen.BackgroundImage = global::LineMaster.Properties.Resources.branch;
            this.vPigpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vPigpen.Location = new System.Drawing.Point(865, 53);
            this.vPigpen.Margin = new System.Windows.Forms.Padding(53);
            this.vPigpen.Name = "vPigpen";
            this.vPigpen.Size = new System.Drawing.Size(300, 300);
            this.vPigpen.TabIndex = 3;
            this.vPigpen.Click += new System.EventHandler(this.vPigpen_Click);
            // 
            // vFeed
            // 
            this.vFeed.BackgroundImage = global::LineMaster.Properties.Resources.feed;
            this.vFeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFeed.Location = new System.Drawing.Point(1271, 53);
            this.vFeed.Margin = new System.Windows.Forms.Padding(53);
            this.vFeed.Name = "vFeed";
            this.vFeed.Size = new System.Drawing.Size(300, 300);
            this.vFeed.TabIndex = 4;
            this.vFeed.Click += new System.EventHandler(this.vFeed_Click);
            // 
            // vHistory
            // 
            this.vHistory.BackgroundImage = global::LineMaster.Properties.Resources.history;
            this.vHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vHistory.Location = new System.Drawing.Point(53, 459);
            this.vHistory.Margin = new System.Windows.Forms.Padding(53);
            this.vHistory.Name = "vHistory";
            this.vHistory.Size = new System.Drawing.Size(300, 300);
            this.vHistory.TabIndex = 6;
            this.vHistory.Click += new System.EventHandler(this.vHistory_Click);
            // 
            // vStatic
            // 
            this.vStatic.BackgroundImage = global::LineMaster.Properties.Resources.system;
            this.vStatic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStatic.Location = new System.Drawing.Point(459, 459);
            this.vStatic.Margin = new System.Windows.Forms.Padding(53);
            this.vStatic.Name = "vStatic";
            this.vStatic.Size = new System.Drawing.Size(300, 300);
            this.vStatic.TabIndex = 7;
            this.vStatic.Click += new System.EventHandler(this.vStatic_Click);
            // 
            // vSettting
            // 
            this.vSettting.BackgroundImage = global::LineMaster.Properties.Resources.work;
            this.vSettting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSettting.Location = new System.Drawing.Point(865, 459);
            this.vSettting.Margin = new System.Windows.Forms.Padding(53);
            this.vSettting.Name = "vSettting";
            this.vSettting.Size = new System.Drawing.Size(300, 300);
            this.vSettting.TabIndex = 8;
            this.vSettting.Visible = false;
            this.vSettting.Click += new System.EventHandler(this.vSettting_Click);
            // 
            // vExit
            // 
            this.vExit.BackgroundImage = global::LineMaster.Properties.Resources.exit;
            this.vExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vExit.Location = new System.Drawing.Point(1271, 459);
            this.vExit.Margin = new System.Windows.Forms.Padding(53);
            this.vExit.Name = "vExit";
            this.vExit.Size = new System.Drawing.Size(300, 300);
            this.vExit.TabIndex = 9;
            this.vExit.Visible = false;
            this.vExit.Click += new System.EventHandler(this.vExit_Click);
            // 
            // Menu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.Name = "Menu";
            this.Size = new System.Drawing.Size(1800, 1000);
            this.Load += new System.EventHandler(this.Menu_Load);
            this.vContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel vContent;
        private System.Windows.Forms.Panel vHome;
        private System.Windows.Forms.Panel vMeal;
        private System.Windows.Forms.Panel vPigpen;
        private System.Windows.Forms.Panel vFeed;
        private System.Windows.Forms.Panel vHistory;
        private System.Windows.Forms.Panel vStatic;
        private System.Windows.Forms.Panel vSettting;
        private System.Windows.Forms.Panel vExit;
    }
}
