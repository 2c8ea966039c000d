namespace LineMaster.V3
{
    partial class FuncTestV3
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.vHead = new System.Windows.Forms.Panel();
            this.vMakeFerment = new System.Windows.Forms.Button();
            this.vTest = new System.Windows.Forms.Button();
            this.vCleanPipe = new System.Windows.Forms.Button();
            this.vSuspend = new System.Windows.Forms.Button();
            this.vSkip = new System.Windows.Forms.Button();
            this.vStop = new System.Windows.Forms.Button();
            this.vImitate = new System.Windows.Forms.CheckBox();
            this.vList = new System.Windows.Forms.DataGridView();
            this.cTank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // mTimer
            // 
            this.mTimer.Interval = 1000;
            this.mTimer.Tick += new System.EventHandler(this.MTimer_Tick);
            // 
            // vHead
            // 
            this.vHead.Controls.Add(this.vMakeFerment);
            this.vHead.Controls.Add(this.vTest);
            this.vHead.Controls.Add(this.vCleanPipe);
            this.vHead.Controls.Add(this.vSuspend);
            this.vHead.Controls.Add(this.vSkip);
            this.vHead.Controls.Add(this.vStop);
            this.vHead.Controls.Add(this.vImitate);
            this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.vHead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHead.Location = new System.Drawing.Point(0, 0);
            this.vHead.Name = "vHead";
            this.vHead.Size = new System.Drawing.Size(900, 56);
            this.vHead.TabIndex = 0;
            // 
            // vMakeFerment
            // 
            this.vMakeFerment.BackColor = System.Drawing.Color.DodgerBlue;
            this.vMakeFerment.FlatAppearance.BorderSize = 0;
            this.vMakeFerment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMakeFerment.ForeColor = System.Drawing.Color.White;
            this.vMakeFerment.Location = new System.Drawing.Point(10, 12);
            this.vMakeFerment.Name = "vMakeFerment";
            this.vMakeFerment.Size = new System.Drawing.Size(130, 34);
            this.vMakeFerment.TabIndex = 0;
            this.vMakeFerment.Text = "制作发酵水";
            this.vMakeFerment.UseVisualStyleBackColor = false;
            this.vMakeFerment.Click += new System.EventHandler(this.vMakeFerment_Click);
            // 
            // vTest
            // 
            this.vTest.BackColor = System.Drawing.Color.DodgerBlue;
            this.vTest.FlatAppearance.BorderSize = 0;
            this.vTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTest.ForeColor = System.Drawing.Color.White;
            this.vTest.Location = new System.Drawing.Point(148, 12);
            this.vTest.Name = "vTest";
            this.vTest.Size = new System.Drawing.Size(80, 34);
            this.vTest.TabIndex = 1;
            this.vTest.Text = "试验";
            this.vTest.UseVisualStyleBackColor = false;
            this.vTest.Click += new System.EventHandler(this.vTest_Click);
            // 
            // vCleanPipe
            // 
            this.vCleanPipe.BackColor = System.Drawing.Color.DodgerBlue;
            this.vCleanPipe.FlatAppearance.BorderSize = 0;
            this.vCleanPipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCleanPipe.ForeColor = System.Drawing.Color.White;
            this.vCleanPipe.Location = new System.Drawing.Point(236, 12);
            this.vCleanPipe.Name = "vCleanPipe";
            this.vCleanPipe.Size = new System.Drawing.Size(110, 34);
            this.vCleanPipe.TabIndex = 2;
            this.vCleanPipe.Text = "清洗管道";
            this.vCleanPipe.UseVisualStyleBackColor = false;
            this.vCleanPipe.Click += new System.EventHandler(this.vCleanPipe_Click);
            // 
            // vSuspend
            // 
            this.vSuspend.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSuspend.FlatAppearance.BorderSize = 0;
            this.vSuspend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSuspend.ForeColor = System.Drawing.Color.White;
            this.vSuspend.Location = new System.Drawing.Point(354, 12);
            this.vSuspend.Name = "vSuspend";
            this.vSuspend.Size = new System.Drawing.Size(110, 34);
            this.vSuspend.TabIndex = 3;
            this.vSuspend.Text = "暂停/继续";
            this.vSuspend.UseVisualStyleBackColor = false;
            this.vSuspend.Click += new System.EventHandler(this.vSuspend_Click);
            // 
            // vSkip
            // 
            this.vSkip.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSkip.FlatAppearance.BorderSize = 0;
            this.vSkip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSkip.ForeColor = System.Drawing.Color.White;
            this.vSkip.Location = new System.Drawing.Point(472, 12);
            this.vSkip.Name = "vSkip";
            this.vSkip.Size = new System.Drawing.Size(80, 34);
            this.vSkip.TabIndex = 4;
            this.vSkip.Text = "跳过";
            this.vSkip.UseVisualStyleBackColor = false;
            this.vSkip.Click += new System.EventHandler(this.vSkip_Click);
            // 
            // vStop
            // 
            this.vStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStop.FlatAppearance.BorderSize = 0;
            this.vStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStop.ForeColor = System.Drawing.Color.White;
            this.vStop.Location = new System.Drawing.Point(560, 12);
            this.vStop.Name = "vStop";
            this.vStop.Size = new System.Drawing.Size(80, 34);
            this.vStop.TabIndex = 5;
            this.vStop.Text = "停止";
            this.vStop.UseVisualStyleBackColor = false;
            this.vStop.Click += new System.EventHandler(this.vStop_Click);
            // 
            // vImitate
            // 
            this.vImitate.ForeColor = System.Drawing.Color.White;
            this.vImitate.Location = new System.Drawing.Point(648, 14);
            this.vImitate.Name = "vImitate";
            this.vImitate.Size = new System.Drawing.Size(80, 30);
            this.vImitate.TabIndex = 6;
            this.vImitate.Text = "模拟";
            this.vImitate.CheckedChanged += new System.EventHandler(this.vImitate_CheckedChanged);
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
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTank,
            this.cGroup,
            this.cKind,
            this.cStatus});
            this.vList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vList.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.Location = new System.Drawing.Point(0, 56);
            this.vList.MultiSelect = false;
            this.vList.Name = "vList";
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            this.vList.RowTemplate.Height = 40;
            this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new System.Drawing.Size(900, 744);
            this.vList.TabIndex = 1;
            // 
            // cTank
            // 
            this.cTank.HeaderText = "搅拌罐";
            this.cTank.Name = "cTank";
            this.cTank.Width = 150;
            // 
            // cGroup
            // 
            this.cGroup.HeaderText = "搅拌组";
            this.cGroup.Name = "cGroup";
            this.cGroup.Width = 150;
            // 
            // cKind
            // 
            this.cKind.HeaderText = "自动功能";
            this.cKind.Name = "cKind";
            this.cKind.Width = 200;
            // 
            // cStatus
            // 
            this.cStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cStatus.HeaderText = "状态";
            this.cStatus.Name = "cStatus";
            // 
            // FuncTestV3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.DoubleBuffered = true;
            this.Name = "FuncTestV3";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.FuncTestV3_Load);
            this.vHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer mTimer;
        private System.Windows.Forms.Panel vHead;
        private System.Windows.Forms.Button vMakeFerment;
        private System.Windows.Forms.Button vTest;
        private System.Windows.Forms.Button vCleanPipe;
        private System.Windows.Forms.Button vSuspend;
        private System.Windows.Forms.Button vSkip;
        private System.Windows.Forms.Button vStop;
        private System.Windows.Forms.CheckBox vImitate;
        private System.Windows.Forms.DataGridView vList;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTank;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStatus;
    }
}
