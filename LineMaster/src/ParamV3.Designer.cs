namespace LineMaster
{
    partial class ParamV3
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label25 = new System.Windows.Forms.Label();
            this.vFeedAlarmPl = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.vFeedAlarm = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.vPushAlarmPl = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.vPushAlarm = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.vChargeAlarmPl = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.vChargeAlarm = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.vWaterAlarmPl = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.vWaterAlarm = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.vChargeFlyPl = new System.Windows.Forms.Panel();
            this.vChargeFly = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.vClearFlyPl = new System.Windows.Forms.Panel();
            this.vClearFly = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.vDrainSpeedPl = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.vDrainSpeed = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.vClearSpeedPl = new System.Windows.Forms.Panel();
            this.vClearSpeed = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vBackSpeedPl = new System.Windows.Forms.Panel();
            this.vBackSpeed = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vWaterSpeedPl = new System.Windows.Forms.Panel();
            this.vWaterSpeed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.vDrainAlarm = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.vSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vUnitPanel = new System.Windows.Forms.Panel();
            this.vUnitWaterWeight = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.vCleanAlarm = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.vAlarmWeight = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.vAddAscent = new LineMaster.Controls.CheckButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.vPushStyle = new System.Windows.Forms.ComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.vFermentAlarm = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.vDosingAlarm = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.vRenewTime = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.vRestartSuspend = new LineMaster.Controls.CheckButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.vHot = new LineMaster.Controls.CheckButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.vMinFill = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.vFillAlarm = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.vWaterOutAlarm = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.vChargeBack = new LineMaster.Controls.CheckButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.vWashWeight = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.vPushStir = new LineMaster.Controls.CheckButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.vFillSpeed = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.vMakeFerment = new LineMaster.Controls.CheckButton();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.vAutoAlarm = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.vBackNoStop = new LineMaster.Controls.CheckButton();
            this.panel27 = new System.Windows.Forms.Panel();
            this.vMealExportUse = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.vPushSkip = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.vUserTestWater = new LineMaster.Controls.CheckButton();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.vCleanPipe = new LineMaster.Controls.CheckButton();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.vDosingFerment = new LineMaster.Controls.CheckButton();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.vPreStir = new LineMaster.Controls.CheckButton();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.vStopStir = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.vSupplySpeed = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.vSupplyAlarm = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.vMealWater = new LineMaster.Controls.CheckButton();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label73 = new System.Windows.Forms.Label();
            this.vChargeSwitch = new LineMaster.Controls.CheckButton();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.vSwitchDelay = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.vDrawLoop = new LineMaster.Controls.CheckButton();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label77 = new System.Windows.Forms.Label();
            this.vWashAscent = new LineMaster.Controls.CheckButton();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label78 = new System.Windows.Forms.Label();
            this.vOutLimit = new LineMaster.Controls.CheckButton();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label79 = new System.Windows.Forms.Label();
            this.vInOpen = new LineMaster.Controls.CheckButton();
            this.panel42 = new System.Windows.Forms.Panel();
            this.vInNum = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.vInDelay = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.vOutStat = new LineMaster.Controls.CheckButton();
            this.panel45 = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.vBranchSwitch = new LineMaster.Controls.CheckButton();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label85 = new System.Windows.Forms.Label();
            this.vOutCorrect = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.vMinScale = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.vMistakeStat = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.vBranchView = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.vWashAscentWeight = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.panel19.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.vWaterSpeedPl.SuspendLayout();
            this.vBackSpeedPl.SuspendLayout();
            this.vClearSpeedPl.SuspendLayout();
            this.vDrainSpeedPl.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel33.SuspendLayout();
            this.vWaterAlarmPl.SuspendLayout();
            this.vChargeAlarmPl.SuspendLayout();
            this.vFeedAlarmPl.SuspendLayout();
            this.vPushAlarmPl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel3.SuspendLayout();
            this.vChargeFlyPl.SuspendLayout();
            this.vClearFlyPl.SuspendLayout();
            this.vUnitPanel.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel45.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.vSave);
            this.panel19.Controls.Add(this.label64);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(740, 60);
            // 
            // label64
            // 
            this.label64.ForeColor = System.Drawing.Color.Gray;
            this.label64.Text = "点击数值修改，保存后生效";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label64.Location = new System.Drawing.Point(20, 12);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(400, 36);
            // 
            // vSave
            // 
            this.vSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(600, 12);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(120, 36);
            this.vSave.TabIndex = 0;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.panel22);
            this.panel1.Controls.Add(this.panel21);
            this.panel1.Controls.Add(this.panel20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 740);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.flowLayoutPanel2);
            this.panel20.Controls.Add(this.label25);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(740, 166);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label25.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label25.Text = "速度设置";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(740, 40);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.vWaterSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.vBackSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.vClearSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.vDrainSpeedPl);
            this.flowLayoutPanel2.Controls.Add(this.panel18);
            this.flowLayoutPanel2.Controls.Add(this.panel33);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(740, 126);
            // 
            // vWaterSpeedPl
            // 
            this.vWaterSpeedPl.Controls.Add(this.label1);
            this.vWaterSpeedPl.Controls.Add(this.vWaterSpeed);
            this.vWaterSpeedPl.Controls.Add(this.label5);
            this.vWaterSpeedPl.Margin = new System.Windows.Forms.Padding(4);
            this.vWaterSpeedPl.Name = "vWaterSpeedPl";
            this.vWaterSpeedPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label1
            // 
            this.label1.Text = "进水速度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 50);
            // 
            // vWaterSpeed
            // 
            this.vWaterSpeed.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWaterSpeed.ForeColor = System.Drawing.Color.White;
            this.vWaterSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWaterSpeed.Location = new System.Drawing.Point(128, 9);
            this.vWaterSpeed.Name = "vWaterSpeed";
            this.vWaterSpeed.Size = new System.Drawing.Size(64, 32);
            this.vWaterSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label5
            // 
            this.label5.Text = "Hz";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(194, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 50);
            // 
            // vBackSpeedPl
            // 
            this.vBackSpeedPl.Controls.Add(this.label2);
            this.vBackSpeedPl.Controls.Add(this.vBackSpeed);
            this.vBackSpeedPl.Controls.Add(this.label6);
            this.vBackSpeedPl.Margin = new System.Windows.Forms.Padding(4);
            this.vBackSpeedPl.Name = "vBackSpeedPl";
            this.vBackSpeedPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label2
            // 
            this.label2.Text = "回流速度";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 50);
            // 
            // vBackSpeed
            // 
            this.vBackSpeed.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vBackSpeed.ForeColor = System.Drawing.Color.White;
            this.vBackSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vBackSpeed.Location = new System.Drawing.Point(128, 9);
            this.vBackSpeed.Name = "vBackSpeed";
            this.vBackSpeed.Size = new System.Drawing.Size(64, 32);
            this.vBackSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label6
            // 
            this.label6.Text = "Hz";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(194, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 50);
            // 
            // vClearSpeedPl
            // 
            this.vClearSpeedPl.Controls.Add(this.label3);
            this.vClearSpeedPl.Controls.Add(this.vClearSpeed);
            this.vClearSpeedPl.Controls.Add(this.label7);
            this.vClearSpeedPl.Margin = new System.Windows.Forms.Padding(4);
            this.vClearSpeedPl.Name = "vClearSpeedPl";
            this.vClearSpeedPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label3
            // 
            this.label3.Text = "进清速度";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 50);
            // 
            // vClearSpeed
            // 
            this.vClearSpeed.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vClearSpeed.ForeColor = System.Drawing.Color.White;
            this.vClearSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vClearSpeed.Location = new System.Drawing.Point(128, 9);
            this.vClearSpeed.Name = "vClearSpeed";
            this.vClearSpeed.Size = new System.Drawing.Size(64, 32);
            this.vClearSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label7
            // 
            this.label7.Text = "Hz";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(194, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 50);
            // 
            // vDrainSpeedPl
            // 
            this.vDrainSpeedPl.Controls.Add(this.label19);
            this.vDrainSpeedPl.Controls.Add(this.vDrainSpeed);
            this.vDrainSpeedPl.Controls.Add(this.label20);
            this.vDrainSpeedPl.Margin = new System.Windows.Forms.Padding(4);
            this.vDrainSpeedPl.Name = "vDrainSpeedPl";
            this.vDrainSpeedPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label19
            // 
            this.label19.Text = "放空速度";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(126, 50);
            // 
            // vDrainSpeed
            // 
            this.vDrainSpeed.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDrainSpeed.ForeColor = System.Drawing.Color.White;
            this.vDrainSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDrainSpeed.Location = new System.Drawing.Point(128, 9);
            this.vDrainSpeed.Name = "vDrainSpeed";
            this.vDrainSpeed.Size = new System.Drawing.Size(64, 32);
            this.vDrainSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label20
            // 
            this.label20.Text = "Hz";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(194, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 50);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label51);
            this.panel18.Controls.Add(this.vFillSpeed);
            this.panel18.Controls.Add(this.label52);
            this.panel18.Margin = new System.Windows.Forms.Padding(4);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(230, 50);
            // 
            // label51
            // 
            this.label51.Text = "灌注速度";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label51.Location = new System.Drawing.Point(0, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(126, 50);
            // 
            // vFillSpeed
            // 
            this.vFillSpeed.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vFillSpeed.ForeColor = System.Drawing.Color.White;
            this.vFillSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vFillSpeed.Location = new System.Drawing.Point(128, 9);
            this.vFillSpeed.Name = "vFillSpeed";
            this.vFillSpeed.Size = new System.Drawing.Size(64, 32);
            this.vFillSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label52
            // 
            this.label52.Text = "Hz";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.Location = new System.Drawing.Point(194, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(36, 50);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label69);
            this.panel33.Controls.Add(this.vSupplySpeed);
            this.panel33.Controls.Add(this.label70);
            this.panel33.Margin = new System.Windows.Forms.Padding(4);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(230, 50);
            // 
            // label69
            // 
            this.label69.Text = "补水速度";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label69.Location = new System.Drawing.Point(0, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(126, 50);
            // 
            // vSupplySpeed
            // 
            this.vSupplySpeed.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vSupplySpeed.ForeColor = System.Drawing.Color.White;
            this.vSupplySpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vSupplySpeed.Location = new System.Drawing.Point(128, 9);
            this.vSupplySpeed.Name = "vSupplySpeed";
            this.vSupplySpeed.Size = new System.Drawing.Size(64, 32);
            this.vSupplySpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label70
            // 
            this.label70.Text = "Hz";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label70.Location = new System.Drawing.Point(194, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(36, 50);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.flowLayoutPanel3);
            this.panel21.Controls.Add(this.label62);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(740, 340);
            // 
            // label62
            // 
            this.label62.Dock = System.Windows.Forms.DockStyle.Top;
            this.label62.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label62.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label62.Text = "报警设置";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label62.Location = new System.Drawing.Point(0, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(740, 40);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.vWaterAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.vChargeAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.vFeedAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.vPushAlarmPl);
            this.flowLayoutPanel3.Controls.Add(this.panel4);
            this.flowLayoutPanel3.Controls.Add(this.panel2);
            this.flowLayoutPanel3.Controls.Add(this.panel8);
            this.flowLayoutPanel3.Controls.Add(this.panel7);
            this.flowLayoutPanel3.Controls.Add(this.panel13);
            this.flowLayoutPanel3.Controls.Add(this.panel15);
            this.flowLayoutPanel3.Controls.Add(this.panel34);
            this.flowLayoutPanel3.Controls.Add(this.panel24);
            this.flowLayoutPanel3.Controls.Add(this.panel3);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(740, 300);
            // 
            // vWaterAlarmPl
            // 
            this.vWaterAlarmPl.Controls.Add(this.label28);
            this.vWaterAlarmPl.Controls.Add(this.vWaterAlarm);
            this.vWaterAlarmPl.Controls.Add(this.label29);
            this.vWaterAlarmPl.Margin = new System.Windows.Forms.Padding(4);
            this.vWaterAlarmPl.Name = "vWaterAlarmPl";
            this.vWaterAlarmPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label28
            // 
            this.label28.Text = "进水超时";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(126, 50);
            // 
            // vWaterAlarm
            // 
            this.vWaterAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWaterAlarm.ForeColor = System.Drawing.Color.White;
            this.vWaterAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWaterAlarm.Location = new System.Drawing.Point(128, 9);
            this.vWaterAlarm.Name = "vWaterAlarm";
            this.vWaterAlarm.Size = new System.Drawing.Size(64, 32);
            this.vWaterAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label29
            // 
            this.label29.Text = "秒";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Location = new System.Drawing.Point(194, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 50);
            // 
            // vChargeAlarmPl
            // 
            this.vChargeAlarmPl.Controls.Add(this.label30);
            this.vChargeAlarmPl.Controls.Add(this.vChargeAlarm);
            this.vChargeAlarmPl.Controls.Add(this.label31);
            this.vChargeAlarmPl.Margin = new System.Windows.Forms.Padding(4);
            this.vChargeAlarmPl.Name = "vChargeAlarmPl";
            this.vChargeAlarmPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label30
            // 
            this.label30.Text = "进料超时";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(126, 50);
            // 
            // vChargeAlarm
            // 
            this.vChargeAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vChargeAlarm.ForeColor = System.Drawing.Color.White;
            this.vChargeAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vChargeAlarm.Location = new System.Drawing.Point(128, 9);
            this.vChargeAlarm.Name = "vChargeAlarm";
            this.vChargeAlarm.Size = new System.Drawing.Size(64, 32);
            this.vChargeAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label31
            // 
            this.label31.Text = "秒";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Location = new System.Drawing.Point(194, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 50);
            // 
            // vFeedAlarmPl
            // 
            this.vFeedAlarmPl.Controls.Add(this.label32);
            this.vFeedAlarmPl.Controls.Add(this.vFeedAlarm);
            this.vFeedAlarmPl.Controls.Add(this.label33);
            this.vFeedAlarmPl.Margin = new System.Windows.Forms.Padding(4);
            this.vFeedAlarmPl.Name = "vFeedAlarmPl";
            this.vFeedAlarmPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label32
            // 
            this.label32.Text = "出水超时";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(126, 50);
            // 
            // vFeedAlarm
            // 
            this.vFeedAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vFeedAlarm.ForeColor = System.Drawing.Color.White;
            this.vFeedAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vFeedAlarm.Location = new System.Drawing.Point(128, 9);
            this.vFeedAlarm.Name = "vFeedAlarm";
            this.vFeedAlarm.Size = new System.Drawing.Size(64, 32);
            this.vFeedAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label33
            // 
            this.label33.Text = "秒";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Location = new System.Drawing.Point(194, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 50);
            // 
            // vPushAlarmPl
            // 
            this.vPushAlarmPl.Controls.Add(this.label34);
            this.vPushAlarmPl.Controls.Add(this.vPushAlarm);
            this.vPushAlarmPl.Controls.Add(this.label35);
            this.vPushAlarmPl.Margin = new System.Windows.Forms.Padding(4);
            this.vPushAlarmPl.Name = "vPushAlarmPl";
            this.vPushAlarmPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label34
            // 
            this.label34.Text = "出料超时";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(126, 50);
            // 
            // vPushAlarm
            // 
            this.vPushAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vPushAlarm.ForeColor = System.Drawing.Color.White;
            this.vPushAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPushAlarm.Location = new System.Drawing.Point(128, 9);
            this.vPushAlarm.Name = "vPushAlarm";
            this.vPushAlarm.Size = new System.Drawing.Size(64, 32);
            this.vPushAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label35
            // 
            this.label35.Text = "秒";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Location = new System.Drawing.Point(194, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(36, 50);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.vDrainAlarm);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(230, 50);
            // 
            // label37
            // 
            this.label37.Text = "放空超时";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(126, 50);
            // 
            // vDrainAlarm
            // 
            this.vDrainAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDrainAlarm.ForeColor = System.Drawing.Color.White;
            this.vDrainAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDrainAlarm.Location = new System.Drawing.Point(128, 9);
            this.vDrainAlarm.Name = "vDrainAlarm";
            this.vDrainAlarm.Size = new System.Drawing.Size(64, 32);
            this.vDrainAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label38
            // 
            this.label38.Text = "秒";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Location = new System.Drawing.Point(194, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(36, 50);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.vCleanAlarm);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(230, 50);
            // 
            // label8
            // 
            this.label8.Text = "清洗超时";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 50);
            // 
            // vCleanAlarm
            // 
            this.vCleanAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vCleanAlarm.ForeColor = System.Drawing.Color.White;
            this.vCleanAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vCleanAlarm.Location = new System.Drawing.Point(128, 9);
            this.vCleanAlarm.Name = "vCleanAlarm";
            this.vCleanAlarm.Size = new System.Drawing.Size(64, 32);
            this.vCleanAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label11
            // 
            this.label11.Text = "秒";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(194, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 50);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.vFermentAlarm);
            this.panel8.Controls.Add(this.label27);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(230, 50);
            // 
            // label24
            // 
            this.label24.Text = "发酵超时";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(126, 50);
            // 
            // vFermentAlarm
            // 
            this.vFermentAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vFermentAlarm.ForeColor = System.Drawing.Color.White;
            this.vFermentAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vFermentAlarm.Location = new System.Drawing.Point(128, 9);
            this.vFermentAlarm.Name = "vFermentAlarm";
            this.vFermentAlarm.Size = new System.Drawing.Size(64, 32);
            this.vFermentAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label27
            // 
            this.label27.Text = "秒";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(194, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 50);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label17);
            this.panel7.Controls.Add(this.vDosingAlarm);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(230, 50);
            // 
            // label17
            // 
            this.label17.Text = "喂料超时";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(126, 50);
            // 
            // vDosingAlarm
            // 
            this.vDosingAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDosingAlarm.ForeColor = System.Drawing.Color.White;
            this.vDosingAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDosingAlarm.Location = new System.Drawing.Point(128, 9);
            this.vDosingAlarm.Name = "vDosingAlarm";
            this.vDosingAlarm.Size = new System.Drawing.Size(64, 32);
            this.vDosingAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label23
            // 
            this.label23.Text = "秒";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Location = new System.Drawing.Point(194, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 50);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label41);
            this.panel13.Controls.Add(this.vFillAlarm);
            this.panel13.Controls.Add(this.label44);
            this.panel13.Margin = new System.Windows.Forms.Padding(4);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(230, 50);
            // 
            // label41
            // 
            this.label41.Text = "灌注超时";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Location = new System.Drawing.Point(0, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(126, 50);
            // 
            // vFillAlarm
            // 
            this.vFillAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vFillAlarm.ForeColor = System.Drawing.Color.White;
            this.vFillAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vFillAlarm.Location = new System.Drawing.Point(128, 9);
            this.vFillAlarm.Name = "vFillAlarm";
            this.vFillAlarm.Size = new System.Drawing.Size(64, 32);
            this.vFillAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label44
            // 
            this.label44.Text = "秒";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Location = new System.Drawing.Point(194, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(36, 50);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label47);
            this.panel15.Controls.Add(this.vWaterOutAlarm);
            this.panel15.Controls.Add(this.label49);
            this.panel15.Margin = new System.Windows.Forms.Padding(4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(230, 50);
            // 
            // label47
            // 
            this.label47.Text = "回流出水超时";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Location = new System.Drawing.Point(0, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(126, 50);
            // 
            // vWaterOutAlarm
            // 
            this.vWaterOutAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWaterOutAlarm.ForeColor = System.Drawing.Color.White;
            this.vWaterOutAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWaterOutAlarm.Location = new System.Drawing.Point(128, 9);
            this.vWaterOutAlarm.Name = "vWaterOutAlarm";
            this.vWaterOutAlarm.Size = new System.Drawing.Size(64, 32);
            this.vWaterOutAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label49
            // 
            this.label49.Text = "秒";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.Location = new System.Drawing.Point(194, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(36, 50);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label67);
            this.panel34.Controls.Add(this.vSupplyAlarm);
            this.panel34.Controls.Add(this.label72);
            this.panel34.Margin = new System.Windows.Forms.Padding(4);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(230, 50);
            // 
            // label67
            // 
            this.label67.Text = "补充超时";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label67.Location = new System.Drawing.Point(0, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(126, 50);
            // 
            // vSupplyAlarm
            // 
            this.vSupplyAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vSupplyAlarm.ForeColor = System.Drawing.Color.White;
            this.vSupplyAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vSupplyAlarm.Location = new System.Drawing.Point(128, 9);
            this.vSupplyAlarm.Name = "vSupplyAlarm";
            this.vSupplyAlarm.Size = new System.Drawing.Size(64, 32);
            this.vSupplyAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label72
            // 
            this.label72.Text = "秒";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label72.Location = new System.Drawing.Point(194, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(36, 50);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label53);
            this.panel24.Controls.Add(this.vAutoAlarm);
            this.panel24.Controls.Add(this.label55);
            this.panel24.Margin = new System.Windows.Forms.Padding(4);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(230, 50);
            // 
            // label53
            // 
            this.label53.Text = "自动循环超时";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.Location = new System.Drawing.Point(0, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(126, 50);
            // 
            // vAutoAlarm
            // 
            this.vAutoAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vAutoAlarm.ForeColor = System.Drawing.Color.White;
            this.vAutoAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vAutoAlarm.Location = new System.Drawing.Point(128, 9);
            this.vAutoAlarm.Name = "vAutoAlarm";
            this.vAutoAlarm.Size = new System.Drawing.Size(64, 32);
            this.vAutoAlarm.Click += new System.EventHandler(this.vAlarm_Click);
            // 
            // label55
            // 
            this.label55.Text = "秒";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label55.Location = new System.Drawing.Point(194, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(36, 50);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.vAlarmWeight);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 50);
            // 
            // label12
            // 
            this.label12.Text = "重量异常超时";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 50);
            // 
            // vAlarmWeight
            // 
            this.vAlarmWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vAlarmWeight.ForeColor = System.Drawing.Color.White;
            this.vAlarmWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vAlarmWeight.Location = new System.Drawing.Point(128, 9);
            this.vAlarmWeight.Name = "vAlarmWeight";
            this.vAlarmWeight.Size = new System.Drawing.Size(64, 32);
            this.vAlarmWeight.Click += new System.EventHandler(this.vAlarmWeight_Click);
            // 
            // label13
            // 
            this.label13.Text = "秒";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(194, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 50);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.flowLayoutPanel4);
            this.panel22.Controls.Add(this.label63);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(740, 804);
            // 
            // label63
            // 
            this.label63.Dock = System.Windows.Forms.DockStyle.Top;
            this.label63.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label63.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label63.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label63.Text = "其他设置";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label63.Location = new System.Drawing.Point(0, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(740, 40);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.vChargeFlyPl);
            this.flowLayoutPanel4.Controls.Add(this.vClearFlyPl);
            this.flowLayoutPanel4.Controls.Add(this.vUnitPanel);
            this.flowLayoutPanel4.Controls.Add(this.panel12);
            this.flowLayoutPanel4.Controls.Add(this.panel16);
            this.flowLayoutPanel4.Controls.Add(this.panel50);
            this.flowLayoutPanel4.Controls.Add(this.panel26);
            this.flowLayoutPanel4.Controls.Add(this.panel32);
            this.flowLayoutPanel4.Controls.Add(this.panel37);
            this.flowLayoutPanel4.Controls.Add(this.panel42);
            this.flowLayoutPanel4.Controls.Add(this.panel43);
            this.flowLayoutPanel4.Controls.Add(this.panel46);
            this.flowLayoutPanel4.Controls.Add(this.panel48);
            this.flowLayoutPanel4.Controls.Add(this.panel47);
            this.flowLayoutPanel4.Controls.Add(this.panel9);
            this.flowLayoutPanel4.Controls.Add(this.panel6);
            this.flowLayoutPanel4.Controls.Add(this.panel27);
            this.flowLayoutPanel4.Controls.Add(this.panel49);
            this.flowLayoutPanel4.Controls.Add(this.panel5);
            this.flowLayoutPanel4.Controls.Add(this.panel14);
            this.flowLayoutPanel4.Controls.Add(this.panel17);
            this.flowLayoutPanel4.Controls.Add(this.panel25);
            this.flowLayoutPanel4.Controls.Add(this.panel39);
            this.flowLayoutPanel4.Controls.Add(this.panel30);
            this.flowLayoutPanel4.Controls.Add(this.panel31);
            this.flowLayoutPanel4.Controls.Add(this.panel35);
            this.flowLayoutPanel4.Controls.Add(this.panel36);
            this.flowLayoutPanel4.Controls.Add(this.panel40);
            this.flowLayoutPanel4.Controls.Add(this.panel41);
            this.flowLayoutPanel4.Controls.Add(this.panel44);
            this.flowLayoutPanel4.Controls.Add(this.panel38);
            this.flowLayoutPanel4.Controls.Add(this.panel11);
            this.flowLayoutPanel4.Controls.Add(this.panel10);
            this.flowLayoutPanel4.Controls.Add(this.panel28);
            this.flowLayoutPanel4.Controls.Add(this.panel29);
            this.flowLayoutPanel4.Controls.Add(this.panel23);
            this.flowLayoutPanel4.Controls.Add(this.panel45);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(740, 764);
            // 
            // vChargeFlyPl
            // 
            this.vChargeFlyPl.Controls.Add(this.label16);
            this.vChargeFlyPl.Controls.Add(this.vChargeFly);
            this.vChargeFlyPl.Controls.Add(this.label15);
            this.vChargeFlyPl.Margin = new System.Windows.Forms.Padding(4);
            this.vChargeFlyPl.Name = "vChargeFlyPl";
            this.vChargeFlyPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label16
            // 
            this.label16.Text = "进料提前量";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(126, 50);
            // 
            // vChargeFly
            // 
            this.vChargeFly.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vChargeFly.ForeColor = System.Drawing.Color.White;
            this.vChargeFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vChargeFly.Location = new System.Drawing.Point(128, 9);
            this.vChargeFly.Name = "vChargeFly";
            this.vChargeFly.Size = new System.Drawing.Size(64, 32);
            this.vChargeFly.Click += new System.EventHandler(this.vWeight_Click);
            // 
            // label15
            // 
            this.label15.Text = "KG";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(194, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 50);
            // 
            // vClearFlyPl
            // 
            this.vClearFlyPl.Controls.Add(this.label9);
            this.vClearFlyPl.Controls.Add(this.vClearFly);
            this.vClearFlyPl.Controls.Add(this.label10);
            this.vClearFlyPl.Margin = new System.Windows.Forms.Padding(4);
            this.vClearFlyPl.Name = "vClearFlyPl";
            this.vClearFlyPl.Size = new System.Drawing.Size(230, 50);
            // 
            // label9
            // 
            this.label9.Text = "进清提前量";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 50);
            // 
            // vClearFly
            // 
            this.vClearFly.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vClearFly.ForeColor = System.Drawing.Color.White;
            this.vClearFly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vClearFly.Location = new System.Drawing.Point(128, 9);
            this.vClearFly.Name = "vClearFly";
            this.vClearFly.Size = new System.Drawing.Size(64, 32);
            this.vClearFly.Click += new System.EventHandler(this.vWeight_Click);
            // 
            // label10
            // 
            this.label10.Text = "KG";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(194, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 50);
            // 
            // vUnitPanel
            // 
            this.vUnitPanel.Controls.Add(this.label21);
            this.vUnitPanel.Controls.Add(this.vUnitWaterWeight);
            this.vUnitPanel.Controls.Add(this.label4);
            this.vUnitPanel.Margin = new System.Windows.Forms.Padding(4);
            this.vUnitPanel.Name = "vUnitPanel";
            this.vUnitPanel.Size = new System.Drawing.Size(230, 50);
            // 
            // label21
            // 
            this.label21.Text = "每升水重量";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(126, 50);
            // 
            // vUnitWaterWeight
            // 
            this.vUnitWaterWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vUnitWaterWeight.ForeColor = System.Drawing.Color.White;
            this.vUnitWaterWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vUnitWaterWeight.Location = new System.Drawing.Point(128, 9);
            this.vUnitWaterWeight.Name = "vUnitWaterWeight";
            this.vUnitWaterWeight.Size = new System.Drawing.Size(64, 32);
            this.vUnitWaterWeight.Click += new System.EventHandler(this.vUnitWaterWeight_Click);
            // 
            // label4
            // 
            this.label4.Text = "KG";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(194, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 50);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label40);
            this.panel12.Controls.Add(this.vMinFill);
            this.panel12.Controls.Add(this.label42);
            this.panel12.Margin = new System.Windows.Forms.Padding(4);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(230, 50);
            // 
            // label40
            // 
            this.label40.Text = "灌注最低重量";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(0, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(126, 50);
            // 
            // vMinFill
            // 
            this.vMinFill.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vMinFill.ForeColor = System.Drawing.Color.White;
            this.vMinFill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMinFill.Location = new System.Drawing.Point(128, 9);
            this.vMinFill.Name = "vMinFill";
            this.vMinFill.Size = new System.Drawing.Size(64, 32);
            this.vMinFill.Click += new System.EventHandler(this.vMinFill_Click);
            // 
            // label42
            // 
            this.label42.Text = "KG";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label42.Location = new System.Drawing.Point(194, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(36, 50);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label45);
            this.panel16.Controls.Add(this.vWashWeight);
            this.panel16.Controls.Add(this.label48);
            this.panel16.Margin = new System.Windows.Forms.Padding(4);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(230, 50);
            // 
            // label45
            // 
            this.label45.Text = "清洗重量";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Location = new System.Drawing.Point(0, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(126, 50);
            // 
            // vWashWeight
            // 
            this.vWashWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWashWeight.ForeColor = System.Drawing.Color.White;
            this.vWashWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWashWeight.Location = new System.Drawing.Point(128, 9);
            this.vWashWeight.Name = "vWashWeight";
            this.vWashWeight.Size = new System.Drawing.Size(64, 32);
            this.vWashWeight.Click += new System.EventHandler(this.vWashWeight_Click);
            // 
            // label48
            // 
            this.label48.Text = "KG";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.Location = new System.Drawing.Point(194, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(36, 50);
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.label91);
            this.panel50.Controls.Add(this.vWashAscentWeight);
            this.panel50.Controls.Add(this.label93);
            this.panel50.Margin = new System.Windows.Forms.Padding(4);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(230, 50);
            // 
            // label91
            // 
            this.label91.Text = "提升清洗重量";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label91.Location = new System.Drawing.Point(0, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(126, 50);
            // 
            // vWashAscentWeight
            // 
            this.vWashAscentWeight.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vWashAscentWeight.ForeColor = System.Drawing.Color.White;
            this.vWashAscentWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWashAscentWeight.Location = new System.Drawing.Point(128, 9);
            this.vWashAscentWeight.Name = "vWashAscentWeight";
            this.vWashAscentWeight.Size = new System.Drawing.Size(64, 32);
            this.vWashAscentWeight.Click += new System.EventHandler(this.vWashWeight_Click);
            // 
            // label93
            // 
            this.label93.Text = "KG";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label93.Location = new System.Drawing.Point(194, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(36, 50);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label56);
            this.panel26.Controls.Add(this.vPushSkip);
            this.panel26.Controls.Add(this.label59);
            this.panel26.Margin = new System.Windows.Forms.Padding(4);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(230, 50);
            // 
            // label56
            // 
            this.label56.Text = "跳过重量";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Location = new System.Drawing.Point(0, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(126, 50);
            // 
            // vPushSkip
            // 
            this.vPushSkip.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vPushSkip.ForeColor = System.Drawing.Color.White;
            this.vPushSkip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPushSkip.Location = new System.Drawing.Point(128, 9);
            this.vPushSkip.Name = "vPushSkip";
            this.vPushSkip.Size = new System.Drawing.Size(64, 32);
            this.vPushSkip.Click += new System.EventHandler(this.vPushSkip_Click);
            // 
            // label59
            // 
            this.label59.Text = "KG";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label59.Location = new System.Drawing.Point(194, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(36, 50);
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.label66);
            this.panel32.Controls.Add(this.vStopStir);
            this.panel32.Controls.Add(this.label68);
            this.panel32.Margin = new System.Windows.Forms.Padding(4);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(230, 50);
            // 
            // label66
            // 
            this.label66.Text = "阀位搅拌";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label66.Location = new System.Drawing.Point(0, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(126, 50);
            // 
            // vStopStir
            // 
            this.vStopStir.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vStopStir.ForeColor = System.Drawing.Color.White;
            this.vStopStir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vStopStir.Location = new System.Drawing.Point(128, 9);
            this.vStopStir.Name = "vStopStir";
            this.vStopStir.Size = new System.Drawing.Size(64, 32);
            this.vStopStir.Click += new System.EventHandler(this.vStopStir_Click);
            // 
            // label68
            // 
            this.label68.Text = "秒";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label68.Location = new System.Drawing.Point(194, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(36, 50);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.label74);
            this.panel37.Controls.Add(this.vSwitchDelay);
            this.panel37.Controls.Add(this.label76);
            this.panel37.Margin = new System.Windows.Forms.Padding(4);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(230, 50);
            // 
            // label74
            // 
            this.label74.Text = "切换延时";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label74.Location = new System.Drawing.Point(0, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(126, 50);
            // 
            // vSwitchDelay
            // 
            this.vSwitchDelay.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vSwitchDelay.ForeColor = System.Drawing.Color.White;
            this.vSwitchDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vSwitchDelay.Location = new System.Drawing.Point(128, 9);
            this.vSwitchDelay.Name = "vSwitchDelay";
            this.vSwitchDelay.Size = new System.Drawing.Size(64, 32);
            this.vSwitchDelay.Click += new System.EventHandler(this.vSwitchDelay_Click);
            // 
            // label76
            // 
            this.label76.Text = "秒";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label76.Location = new System.Drawing.Point(194, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(36, 50);
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.label82);
            this.panel42.Controls.Add(this.vInNum);
            this.panel42.Margin = new System.Windows.Forms.Padding(4);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(230, 50);
            // 
            // label82
            // 
            this.label82.Text = "分批入库拆分数";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label82.Location = new System.Drawing.Point(0, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(126, 50);
            // 
            // vInNum
            // 
            this.vInNum.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vInNum.ForeColor = System.Drawing.Color.White;
            this.vInNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vInNum.Location = new System.Drawing.Point(128, 9);
            this.vInNum.Name = "vInNum";
            this.vInNum.Size = new System.Drawing.Size(64, 32);
            this.vInNum.Click += new System.EventHandler(this.vInNum_Click);
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.label81);
            this.panel43.Controls.Add(this.vInDelay);
            this.panel43.Controls.Add(this.label80);
            this.panel43.Margin = new System.Windows.Forms.Padding(4);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(230, 50);
            // 
            // label81
            // 
            this.label81.Text = "分批入库间隔";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label81.Location = new System.Drawing.Point(0, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(126, 50);
            // 
            // vInDelay
            // 
            this.vInDelay.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vInDelay.ForeColor = System.Drawing.Color.White;
            this.vInDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vInDelay.Location = new System.Drawing.Point(128, 9);
            this.vInDelay.Name = "vInDelay";
            this.vInDelay.Size = new System.Drawing.Size(64, 32);
            this.vInDelay.Click += new System.EventHandler(this.vInDelay_Click);
            // 
            // label80
            // 
            this.label80.Text = "秒";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label80.Location = new System.Drawing.Point(194, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(36, 50);
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.label85);
            this.panel46.Controls.Add(this.vOutCorrect);
            this.panel46.Controls.Add(this.label87);
            this.panel46.Margin = new System.Windows.Forms.Padding(4);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(230, 50);
            // 
            // label85
            // 
            this.label85.Text = "出料误差修正";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label85.Location = new System.Drawing.Point(0, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(126, 50);
            // 
            // vOutCorrect
            // 
            this.vOutCorrect.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vOutCorrect.ForeColor = System.Drawing.Color.White;
            this.vOutCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vOutCorrect.Location = new System.Drawing.Point(128, 9);
            this.vOutCorrect.Name = "vOutCorrect";
            this.vOutCorrect.Size = new System.Drawing.Size(64, 32);
            this.vOutCorrect.Click += new System.EventHandler(this.vOutCorrect_Click);
            // 
            // label87
            // 
            this.label87.Text = "KG";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label87.Location = new System.Drawing.Point(194, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(36, 50);
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.label86);
            this.panel48.Controls.Add(this.vMistakeStat);
            this.panel48.Controls.Add(this.label90);
            this.panel48.Margin = new System.Windows.Forms.Padding(4);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(230, 50);
            // 
            // label86
            // 
            this.label86.Text = "出料错误统计";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label86.Location = new System.Drawing.Point(0, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(126, 50);
            // 
            // vMistakeStat
            // 
            this.vMistakeStat.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vMistakeStat.ForeColor = System.Drawing.Color.White;
            this.vMistakeStat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMistakeStat.Location = new System.Drawing.Point(128, 9);
            this.vMistakeStat.Name = "vMistakeStat";
            this.vMistakeStat.Size = new System.Drawing.Size(64, 32);
            this.vMistakeStat.Click += new System.EventHandler(this.vMistakeStat_Click);
            // 
            // label90
            // 
            this.label90.Text = "KG";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label90.Location = new System.Drawing.Point(194, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(36, 50);
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.label88);
            this.panel47.Controls.Add(this.vMinScale);
            this.panel47.Margin = new System.Windows.Forms.Padding(4);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(230, 50);
            // 
            // label88
            // 
            this.label88.Text = "最小秤显示值";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label88.Location = new System.Drawing.Point(0, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(126, 50);
            // 
            // vMinScale
            // 
            this.vMinScale.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vMinScale.ForeColor = System.Drawing.Color.White;
            this.vMinScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vMinScale.Location = new System.Drawing.Point(128, 9);
            this.vMinScale.Name = "vMinScale";
            this.vMinScale.Size = new System.Drawing.Size(64, 32);
            this.vMinScale.Click += new System.EventHandler(this.vMinScale_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label18);
            this.panel9.Controls.Add(this.vRenewTime);
            this.panel9.Controls.Add(this.label36);
            this.panel9.Margin = new System.Windows.Forms.Padding(4);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(230, 50);
            // 
            // label18
            // 
            this.label18.Text = "恢复时限";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 50);
            // 
            // vRenewTime
            // 
            this.vRenewTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vRenewTime.ForeColor = System.Drawing.Color.White;
            this.vRenewTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vRenewTime.Location = new System.Drawing.Point(128, 9);
            this.vRenewTime.Name = "vRenewTime";
            this.vRenewTime.Size = new System.Drawing.Size(64, 32);
            this.vRenewTime.Click += new System.EventHandler(this.vRenewTime_Click);
            // 
            // label36
            // 
            this.label36.Text = "小时";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Location = new System.Drawing.Point(194, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 50);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.vPushStyle);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(230, 50);
            // 
            // label22
            // 
            this.label22.Text = "出料方式";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 50);
            // 
            // vPushStyle
            // 
            this.vPushStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vPushStyle.Location = new System.Drawing.Point(128, 10);
            this.vPushStyle.Name = "vPushStyle";
            this.vPushStyle.Size = new System.Drawing.Size(100, 30);
            this.vPushStyle.TabIndex = 1;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label57);
            this.panel27.Controls.Add(this.vMealExportUse);
            this.panel27.Margin = new System.Windows.Forms.Padding(4);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(230, 50);
            // 
            // label57
            // 
            this.label57.Text = "配料记录导出";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label57.Location = new System.Drawing.Point(0, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(126, 50);
            // 
            // vMealExportUse
            // 
            this.vMealExportUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vMealExportUse.Location = new System.Drawing.Point(128, 10);
            this.vMealExportUse.Name = "vMealExportUse";
            this.vMealExportUse.Size = new System.Drawing.Size(100, 30);
            this.vMealExportUse.TabIndex = 2;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.label89);
            this.panel49.Controls.Add(this.vBranchView);
            this.panel49.Margin = new System.Windows.Forms.Padding(4);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(230, 50);
            // 
            // label89
            // 
            this.label89.Text = "支路列表预览";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label89.Location = new System.Drawing.Point(0, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(126, 50);
            // 
            // vBranchView
            // 
            this.vBranchView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vBranchView.Location = new System.Drawing.Point(128, 10);
            this.vBranchView.Name = "vBranchView";
            this.vBranchView.Size = new System.Drawing.Size(100, 30);
            this.vBranchView.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.vAddAscent);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(230, 50);
            // 
            // label14
            // 
            this.label14.Text = "进出料加回流";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(126, 50);
            // 
            // vAddAscent
            // 
            this.vAddAscent.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vAddAscent.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vAddAscent.Location = new System.Drawing.Point(140, 7);
            this.vAddAscent.Name = "vAddAscent";
            this.vAddAscent.Size = new System.Drawing.Size(36, 36);
            this.vAddAscent.TabIndex = 4;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label43);
            this.panel14.Controls.Add(this.vChargeBack);
            this.panel14.Margin = new System.Windows.Forms.Padding(4);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(230, 50);
            // 
            // label43
            // 
            this.label43.Text = "进料返回";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(126, 50);
            // 
            // vChargeBack
            // 
            this.vChargeBack.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vChargeBack.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vChargeBack.Location = new System.Drawing.Point(140, 7);
            this.vChargeBack.Name = "vChargeBack";
            this.vChargeBack.Size = new System.Drawing.Size(36, 36);
            this.vChargeBack.TabIndex = 5;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label46);
            this.panel17.Controls.Add(this.vPushStir);
            this.panel17.Margin = new System.Windows.Forms.Padding(4);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(230, 50);
            // 
            // label46
            // 
            this.label46.Text = "跳过搅拌";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Location = new System.Drawing.Point(0, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(126, 50);
            // 
            // vPushStir
            // 
            this.vPushStir.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vPushStir.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vPushStir.Location = new System.Drawing.Point(140, 7);
            this.vPushStir.Name = "vPushStir";
            this.vPushStir.Size = new System.Drawing.Size(36, 36);
            this.vPushStir.TabIndex = 6;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label54);
            this.panel25.Controls.Add(this.vBackNoStop);
            this.panel25.Margin = new System.Windows.Forms.Padding(4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(230, 50);
            // 
            // label54
            // 
            this.label54.Text = "跳过等待";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.Location = new System.Drawing.Point(0, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(126, 50);
            // 
            // vBackNoStop
            // 
            this.vBackNoStop.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vBackNoStop.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vBackNoStop.Location = new System.Drawing.Point(140, 7);
            this.vBackNoStop.Name = "vBackNoStop";
            this.vBackNoStop.Size = new System.Drawing.Size(36, 36);
            this.vBackNoStop.TabIndex = 7;
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.label77);
            this.panel39.Controls.Add(this.vWashAscent);
            this.panel39.Margin = new System.Windows.Forms.Padding(4);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(230, 50);
            // 
            // label77
            // 
            this.label77.Text = "提升清洗";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label77.Location = new System.Drawing.Point(0, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(126, 50);
            // 
            // vWashAscent
            // 
            this.vWashAscent.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vWashAscent.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vWashAscent.Location = new System.Drawing.Point(140, 7);
            this.vWashAscent.Name = "vWashAscent";
            this.vWashAscent.Size = new System.Drawing.Size(36, 36);
            this.vWashAscent.TabIndex = 8;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label61);
            this.panel30.Controls.Add(this.vDosingFerment);
            this.panel30.Margin = new System.Windows.Forms.Padding(4);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(230, 50);
            // 
            // label61
            // 
            this.label61.Text = "发酵配料";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label61.Location = new System.Drawing.Point(0, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(126, 50);
            // 
            // vDosingFerment
            // 
            this.vDosingFerment.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vDosingFerment.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vDosingFerment.Location = new System.Drawing.Point(140, 7);
            this.vDosingFerment.Name = "vDosingFerment";
            this.vDosingFerment.Size = new System.Drawing.Size(36, 36);
            this.vDosingFerment.TabIndex = 9;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label65);
            this.panel31.Controls.Add(this.vPreStir);
            this.panel31.Margin = new System.Windows.Forms.Padding(4);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(230, 50);
            // 
            // label65
            // 
            this.label65.Text = "灌注开始搅拌";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label65.Location = new System.Drawing.Point(0, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(126, 50);
            // 
            // vPreStir
            // 
            this.vPreStir.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vPreStir.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vPreStir.Location = new System.Drawing.Point(140, 7);
            this.vPreStir.Name = "vPreStir";
            this.vPreStir.Size = new System.Drawing.Size(36, 36);
            this.vPreStir.TabIndex = 10;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label71);
            this.panel35.Controls.Add(this.vMealWater);
            this.panel35.Margin = new System.Windows.Forms.Padding(4);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(230, 50);
            // 
            // label71
            // 
            this.label71.Text = "配水";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(126, 50);
            // 
            // vMealWater
            // 
            this.vMealWater.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vMealWater.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vMealWater.Location = new System.Drawing.Point(140, 7);
            this.vMealWater.Name = "vMealWater";
            this.vMealWater.Size = new System.Drawing.Size(36, 36);
            this.vMealWater.TabIndex = 11;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.label73);
            this.panel36.Controls.Add(this.vChargeSwitch);
            this.panel36.Margin = new System.Windows.Forms.Padding(4);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(230, 50);
            // 
            // label73
            // 
            this.label73.Text = "进料切换";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label73.Location = new System.Drawing.Point(0, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(126, 50);
            // 
            // vChargeSwitch
            // 
            this.vChargeSwitch.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vChargeSwitch.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vChargeSwitch.Location = new System.Drawing.Point(140, 7);
            this.vChargeSwitch.Name = "vChargeSwitch";
            this.vChargeSwitch.Size = new System.Drawing.Size(36, 36);
            this.vChargeSwitch.TabIndex = 12;
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.label78);
            this.panel40.Controls.Add(this.vOutLimit);
            this.panel40.Margin = new System.Windows.Forms.Padding(4);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(230, 50);
            // 
            // label78
            // 
            this.label78.Text = "出料限制";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label78.Location = new System.Drawing.Point(0, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(126, 50);
            // 
            // vOutLimit
            // 
            this.vOutLimit.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vOutLimit.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOutLimit.Location = new System.Drawing.Point(140, 7);
            this.vOutLimit.Name = "vOutLimit";
            this.vOutLimit.Size = new System.Drawing.Size(36, 36);
            this.vOutLimit.TabIndex = 13;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.label79);
            this.panel41.Controls.Add(this.vInOpen);
            this.panel41.Margin = new System.Windows.Forms.Padding(4);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(230, 50);
            // 
            // label79
            // 
            this.label79.Text = "分批入库";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label79.Location = new System.Drawing.Point(0, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(126, 50);
            // 
            // vInOpen
            // 
            this.vInOpen.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vInOpen.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vInOpen.Location = new System.Drawing.Point(140, 7);
            this.vInOpen.Name = "vInOpen";
            this.vInOpen.Size = new System.Drawing.Size(36, 36);
            this.vInOpen.TabIndex = 14;
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.label83);
            this.panel44.Controls.Add(this.vOutStat);
            this.panel44.Margin = new System.Windows.Forms.Padding(4);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(230, 50);
            // 
            // label83
            // 
            this.label83.Text = "出料比对";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label83.Location = new System.Drawing.Point(0, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(126, 50);
            // 
            // vOutStat
            // 
            this.vOutStat.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vOutStat.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOutStat.Location = new System.Drawing.Point(140, 7);
            this.vOutStat.Name = "vOutStat";
            this.vOutStat.Size = new System.Drawing.Size(36, 36);
            this.vOutStat.TabIndex = 15;
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.label75);
            this.panel38.Controls.Add(this.vDrawLoop);
            this.panel38.Margin = new System.Windows.Forms.Padding(4);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(230, 50);
            // 
            // label75
            // 
            this.label75.Text = "清洗引流电机";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label75.Location = new System.Drawing.Point(0, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(126, 50);
            // 
            // vDrawLoop
            // 
            this.vDrawLoop.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vDrawLoop.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vDrawLoop.Location = new System.Drawing.Point(140, 7);
            this.vDrawLoop.Name = "vDrawLoop";
            this.vDrawLoop.Size = new System.Drawing.Size(36, 36);
            this.vDrawLoop.TabIndex = 16;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label39);
            this.panel11.Controls.Add(this.vHot);
            this.panel11.Margin = new System.Windows.Forms.Padding(4);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(230, 50);
            // 
            // label39
            // 
            this.label39.Text = "暂停降温加热";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(126, 50);
            // 
            // vHot
            // 
            this.vHot.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vHot.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vHot.Location = new System.Drawing.Point(140, 7);
            this.vHot.Name = "vHot";
            this.vHot.Size = new System.Drawing.Size(36, 36);
            this.vHot.TabIndex = 17;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label26);
            this.panel10.Controls.Add(this.vRestartSuspend);
            this.panel10.Margin = new System.Windows.Forms.Padding(4);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(230, 50);
            // 
            // label26
            // 
            this.label26.Text = "重启时暂停";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(126, 50);
            // 
            // vRestartSuspend
            // 
            this.vRestartSuspend.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vRestartSuspend.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vRestartSuspend.Location = new System.Drawing.Point(140, 7);
            this.vRestartSuspend.Name = "vRestartSuspend";
            this.vRestartSuspend.Size = new System.Drawing.Size(36, 36);
            this.vRestartSuspend.TabIndex = 18;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label58);
            this.panel28.Controls.Add(this.vUserTestWater);
            this.panel28.Margin = new System.Windows.Forms.Padding(4);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(230, 50);
            // 
            // label58
            // 
            this.label58.Text = "测试水滤清";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label58.Location = new System.Drawing.Point(0, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(126, 50);
            // 
            // vUserTestWater
            // 
            this.vUserTestWater.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vUserTestWater.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vUserTestWater.Location = new System.Drawing.Point(140, 7);
            this.vUserTestWater.Name = "vUserTestWater";
            this.vUserTestWater.Size = new System.Drawing.Size(36, 36);
            this.vUserTestWater.TabIndex = 19;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label60);
            this.panel29.Controls.Add(this.vCleanPipe);
            this.panel29.Margin = new System.Windows.Forms.Padding(4);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(230, 50);
            // 
            // label60
            // 
            this.label60.Text = "清洗关出料阀";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label60.Location = new System.Drawing.Point(0, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(126, 50);
            // 
            // vCleanPipe
            // 
            this.vCleanPipe.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vCleanPipe.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vCleanPipe.Location = new System.Drawing.Point(140, 7);
            this.vCleanPipe.Name = "vCleanPipe";
            this.vCleanPipe.Size = new System.Drawing.Size(36, 36);
            this.vCleanPipe.TabIndex = 20;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label50);
            this.panel23.Controls.Add(this.vMakeFerment);
            this.panel23.Margin = new System.Windows.Forms.Padding(4);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(230, 50);
            // 
            // label50
            // 
            this.label50.Text = "开启牧场";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Location = new System.Drawing.Point(0, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(126, 50);
            // 
            // vMakeFerment
            // 
            this.vMakeFerment.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vMakeFerment.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vMakeFerment.Location = new System.Drawing.Point(140, 7);
            this.vMakeFerment.Name = "vMakeFerment";
            this.vMakeFerment.Size = new System.Drawing.Size(36, 36);
            this.vMakeFerment.TabIndex = 21;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.label84);
            this.panel45.Controls.Add(this.vBranchSwitch);
            this.panel45.Margin = new System.Windows.Forms.Padding(4);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(230, 50);
            // 
            // label84
            // 
            this.label84.Text = "支路切换";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label84.Location = new System.Drawing.Point(0, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(126, 50);
            // 
            // vBranchSwitch
            // 
            this.vBranchSwitch.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vBranchSwitch.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vBranchSwitch.Location = new System.Drawing.Point(140, 7);
            this.vBranchSwitch.Name = "vBranchSwitch";
            this.vBranchSwitch.Size = new System.Drawing.Size(36, 36);
            this.vBranchSwitch.TabIndex = 22;
            // 
            // ParamV3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel19);
            this.Name = "ParamV3";
            this.Size = new System.Drawing.Size(740, 800);
            this.Load += new System.EventHandler(this.Param_Load);
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.vUnitPanel.ResumeLayout(false);
            this.vUnitPanel.PerformLayout();
            this.vClearFlyPl.ResumeLayout(false);
            this.vClearFlyPl.PerformLayout();
            this.vChargeFlyPl.ResumeLayout(false);
            this.vChargeFlyPl.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.vPushAlarmPl.ResumeLayout(false);
            this.vPushAlarmPl.PerformLayout();
            this.vFeedAlarmPl.ResumeLayout(false);
            this.vFeedAlarmPl.PerformLayout();
            this.vChargeAlarmPl.ResumeLayout(false);
            this.vChargeAlarmPl.PerformLayout();
            this.vWaterAlarmPl.ResumeLayout(false);
            this.vWaterAlarmPl.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.vDrainSpeedPl.ResumeLayout(false);
            this.vDrainSpeedPl.PerformLayout();
            this.vClearSpeedPl.ResumeLayout(false);
            this.vClearSpeedPl.PerformLayout();
            this.vBackSpeedPl.ResumeLayout(false);
            this.vBackSpeedPl.PerformLayout();
            this.vWaterSpeedPl.ResumeLayout(false);
            this.vWaterSpeedPl.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
