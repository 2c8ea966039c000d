namespace LineMaster
{
    partial class SysConfig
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.vNet = new LineMaster.Controls.NetCard();
            this.modeCard1 = new LineMaster.Controls.ModeCard();
            this.passwordCard1 = new LineMaster.Controls.PasswordCard();
            this.vError = new LineMaster.Controls.LightCard();
            this.vSys = new LineMaster.Controls.SysCard();
            this.vWs = new LineMaster.Controls.ZenvovanCard();
            this.vImport = new LineMaster.Controls.ImportCard();
            this.actionCard1 = new LineMaster.Controls.ActionCard();
            this.vSample = new LineMaster.Controls.SampleCard();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.vNet);
            this.flowLayoutPanel1.Controls.Add(this.modeCard1);
            this.flowLayoutPanel1.Controls.Add(this.passwordCard1);
            this.flowLayoutPanel1.Controls.Add(this.vError);
            this.flowLayoutPanel1.Controls.Add(this.vSys);
            this.flowLayoutPanel1.Controls.Add(this.vWs);
            this.flowLayoutPanel1.Controls.Add(this.vImport);
            this.flowLayoutPanel1.Controls.Add(this.actionCard1);
            this.flowLayoutPanel1.Controls.Add(this.vSample);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1024, 768);
            this.flowLayoutPanel1.TabIndex = 95;
            // 
            // vNet
            // 
            this.vNet.BackColor = System.Drawing.Color.White;
            this.vNet.Location = new System.Drawing.Point(10, 10);
            this.vNet.Margin = new System.Windows.Forms.Padding(10);
            this.vNet.Name = "vNet";
            this.vNet.Size = new System.Drawing.Size(420, 200);
            this.vNet.TabIndex = 0;
            this.vNet.Visible = false;
            // 
            // modeCard1
            // 
            this.modeCard1.BackColor = System.Drawing.Color.White;
            this.modeCard1.Location = new System.Drawing.Point(450, 10);
            this.modeCard1.Margin = new System.Windows.Forms.Padding(10);
            this.modeCard1.Name = "modeCard1";
            this.modeCard1.Size = new System.Drawing.Size(260, 200);
            this.modeCard1.TabIndex = 1;
            // 
            // passwordCard1
            // 
            this.passwordCard1.BackColor = System.Drawing.Color.White;
            this.passwordCard1.Location = new System.Drawing.Point(10, 230);
            this.passwordCard1.Margin = new System.Windows.Forms.Padding(10);
            this.passwordCard1.Name = "passwordCard1";
            this.passwordCard1.Size = new System.Drawing.Size(322, 200);
            this.passwordCard1.TabIndex = 3;
            // 
            // vError
            // 
            this.vError.BackColor = System.Drawing.Color.White;
            this.vError.Location = new System.Drawing.Point(352, 230);
            this.vError.Margin = new System.Windows.Forms.Padding(10);
            this.vError.Name = "vError";
            this.vError.Size = new System.Drawing.Size(320, 200);
            this.vError.TabIndex = 4;
            this.vError.Visible = false;
            // 
            // vSys
            // 
            this.vSys.BackColor = System.Drawing.Color.White;
            this.vSys.Location = new System.Drawing.Point(692, 230);
            this.vSys.Margin = new System.Windows.Forms.Padding(10);
            this.vSys.Name = "vSys";
            this.vSys.Size = new System.Drawing.Size(200, 200);
            this.vSys.TabIndex = 2;
            // 
            // vWs
            // 
            this.vWs.BackColor = System.Drawing.Color.White;
            this.vWs.Location = new System.Drawing.Point(10, 450);
            this.vWs.Margin = new System.Windows.Forms.Padding(10);
            this.vWs.Name = "vWs";
            this.vWs.Size = new System.Drawing.Size(200, 200);
            this.vWs.TabIndex = 5;
            this.vWs.Visible = false;
            // 
            // vImport
            // 
            this.vImport.BackColor = System.Drawing.Color.White;
            this.vImport.Location = new System.Drawing.Point(230, 450);
            this.vImport.Margin = new System.Windows.Forms.Padding(10);
            this.vImport.Name = "vImport";
            this.vImport.Size = new System.Drawing.Size(200, 200);
            this.vImport.TabIndex = 6;
            this.vImport.Visible = false;
            // 
            // actionCard1
            // 
            this.actionCard1.BackColor = System.Drawing.Color.White;
            this.actionCard1.Location = new System.Drawing.Point(450, 450);
            this.actionCard1.Margin = new System.Windows.Forms.Padding(10);
            this.actionCard1.Name = "actionCard1";
            this.actionCard1.Size = new System.Drawing.Size(200, 200);
            this.actionCard1.TabIndex = 7;
            // 
            // vSample
            // 
            this.vSample.BackColor = System.Drawing.Color.White;
            this.vSample.Location = new System.Drawing.Point(670, 450);
            this.vSample.Margin = new System.Windows.Forms.Padding(10);
            this.vSample.Name = "vSample";
            this.vSample.Size = new System.Drawing.Size(200, 200);
            this.vSample.TabIndex = 8;
            this.vSample.Visible = false;
            // 
            // SysConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.flowLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "SysConfig";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.SysConfig_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Controls.NetCard vNet;
        private Controls.ModeCard modeCard1;
        private Controls.SysCard vSys;
        private Controls.PasswordCard passwordCard1;
        private Controls.LightCard vError;
        private Controls.ZenvovanCard vWs;
        private Controls.ImportCard vImport;
        private Controls.ActionCard actionCard1;
        private Controls.SampleCard vSample;
    }
}
