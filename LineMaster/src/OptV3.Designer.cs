namespace LineMaster
{
	partial class OptV3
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
			System.Windows.Forms.DataGridViewCellStyle stopHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle startHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.vStop = new System.Windows.Forms.DataGridView();
			this.StopOpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StopDelay = new System.Windows.Forms.DataGridViewButtonColumn();
			this.StopAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vStart = new System.Windows.Forms.DataGridView();
			this.AscentWaterOpt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AscentWaterDelay = new System.Windows.Forms.DataGridViewButtonColumn();
			this.StartAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vOpt = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.vStopDown = new System.Windows.Forms.Button();
			this.vStopUp = new System.Windows.Forms.Button();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.vContent = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.vStartUp = new System.Windows.Forms.Button();
			this.vStartDown = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.vLog = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.vO = new LineMaster.Controls.CheckButton();
			((System.ComponentModel.ISupportInitialize)(this.vStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vContent)).BeginInit();
			this.vContent.Panel1.SuspendLayout();
			this.vContent.Panel2.SuspendLayout();
			this.vContent.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// vStop
			// 
			this.vStop.AllowUserToAddRows = false;
			this.vStop.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
			this.vStop.BackgroundColor = System.Drawing.Color.White;
			this.vStop.BorderStyle = System.Windows.Forms.BorderStyle.None;
			stopHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			stopHeaderStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			stopHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.vStop.ColumnHeadersDefaultCellStyle = stopHeaderStyle;
			this.vStop.ColumnHeadersHeight = 40;
			this.vStop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.vStop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.StopOpt,
			this.StopDelay,
			this.StopAction});
			this.vStop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vStop.Location = new System.Drawing.Point(0, 48);
			this.vStop.MultiSelect = false;
			this.vStop.Name = "vStop";
			this.vStop.ReadOnly = true;
			this.vStop.RowHeadersVisible = false;
			this.vStop.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vStop.RowTemplate.Height = 36;
			this.vStop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.vStop.Size = new System.Drawing.Size(844, 348);
			this.vStop.TabIndex = 8;
			this.vStop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vStop_CellContentClick);
			this.vStop.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vStop_CellFormatting);
			this.vStop.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vStop_CellPainting);
			// 
			// StopOpt
			// 
			this.StopOpt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.StopOpt.DataPropertyName = "OptName";
			this.StopOpt.HeaderText = "操作";
			this.StopOpt.Name = "StopOpt";
			this.StopOpt.ReadOnly = true;
			this.StopOpt.Width = 77;
			// 
			// StopDelay
			// 
			this.StopDelay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.StopDelay.DataPropertyName = "Delay";
			this.StopDelay.HeaderText = "后延时(ms)";
			this.StopDelay.Name = "StopDelay";
			this.StopDelay.ReadOnly = true;
			this.StopDelay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.StopDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.StopDelay.Width = 139;
			// 
			// StopAction
			// 
			this.StopAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.StopAction.DataPropertyName = "OptAction";
			this.StopAction.HeaderText = "动作";
			this.StopAction.Name = "StopAction";
			this.StopAction.ReadOnly = true;
			this.StopAction.Width = 77;
			// 
			// vStart
			// 
			this.vStart.AllowUserToAddRows = false;
			this.vStart.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
			this.vStart.BackgroundColor = System.Drawing.Color.White;
			this.vStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
			startHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			startHeaderStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			startHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.vStart.ColumnHeadersDefaultCellStyle = startHeaderStyle;
			this.vStart.ColumnHeadersHeight = 40;
			this.vStart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.vStart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.AscentWaterOpt,
			this.AscentWaterDelay,
			this.StartAction});
			this.vStart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vStart.GridColor = System.Drawing.SystemColors.ActiveCaption;
			this.vStart.Location = new System.Drawing.Point(0, 48);
			this.vStart.MultiSelect = false;
			this.vStart.Name = "vStart";
			this.vStart.ReadOnly = true;
			this.vStart.RowHeadersVisible = false;
			this.vStart.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vStart.RowTemplate.Height = 36;
			this.vStart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.vStart.Size = new System.Drawing.Size(844, 260);
			this.vStart.TabIndex = 7;
			this.vStart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vStart_CellContentClick);
			this.vStart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vStart_CellFormatting);
			this.vStart.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vStart_CellPainting);
			// 
			// AscentWaterOpt
			// 
			this.AscentWaterOpt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.AscentWaterOpt.DataPropertyName = "OptName";
			this.AscentWaterOpt.HeaderText = "操作";
			this.AscentWaterOpt.Name = "AscentWaterOpt";
			this.AscentWaterOpt.ReadOnly = true;
			this.AscentWaterOpt.Width = 77;
			// 
			// AscentWaterDelay
			// 
			this.AscentWaterDelay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.AscentWaterDelay.DataPropertyName = "Delay";
			this.AscentWaterDelay.HeaderText = "后延时(ms)";
			this.AscentWaterDelay.Name = "AscentWaterDelay";
			this.AscentWaterDelay.ReadOnly = true;
			this.AscentWaterDelay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.AscentWaterDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.AscentWaterDelay.Width = 139;
			// 
			// StartAction
			// 
			this.StartAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.StartAction.DataPropertyName = "OptAction";
			this.StartAction.HeaderText = "动作";
			this.StartAction.Name = "StartAction";
			this.StartAction.ReadOnly = true;
			this.StartAction.Width = 77;
			// 
			// vOpt
			// 
			this.vOpt.Dock = System.Windows.Forms.DockStyle.Left;
			this.vOpt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vOpt.FormattingEnabled = true;
			this.vOpt.ItemHeight = 31;
			this.vOpt.Location = new System.Drawing.Point(0, 0);
			this.vOpt.Name = "vOpt";
			this.vOpt.Size = new System.Drawing.Size(180, 768);
			this.vOpt.TabIndex = 14;
			this.vOpt.SelectedIndexChanged += new System.EventHandler(this.vOpt_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(47, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 25);
			this.label3.TabIndex = 18;
			this.label3.Text = "结束";
			// 
			// vStopDown
			// 
			this.vStopDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vStopDown.BackColor = System.Drawing.Color.Transparent;
			this.vStopDown.BackgroundImage = global::LineMaster.Properties.Resources.下降;
			this.vStopDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vStopDown.FlatAppearance.BorderSize = 0;
			this.vStopDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vStopDown.Location = new System.Drawing.Point(786, 8);
			this.vStopDown.Name = "vStopDown";
			this.vStopDown.Size = new System.Drawing.Size(30, 30);
			this.vStopDown.TabIndex = 13;
			this.vStopDown.UseVisualStyleBackColor = false;
			this.vStopDown.Click += new System.EventHandler(this.vStopDown_Click);
			// 
			// vStopUp
			// 
			this.vStopUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vStopUp.BackColor = System.Drawing.Color.Transparent;
			this.vStopUp.BackgroundImage = global::LineMaster.Properties.Resources.上升;
			this.vStopUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vStopUp.FlatAppearance.BorderSize = 0;
			this.vStopUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vStopUp.Location = new System.Drawing.Point(732, 8);
			this.vStopUp.Name = "vStopUp";
			this.vStopUp.Size = new System.Drawing.Size(30, 30);
			this.vStopUp.TabIndex = 12;
			this.vStopUp.UseVisualStyleBackColor = false;
			this.vStopUp.Click += new System.EventHandler(this.vStopUp_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.BackgroundImage = global::LineMaster.Properties.Resources.end;
			this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox3.Location = new System.Drawing.Point(20, 10);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(30, 30);
			this.pictureBox3.TabIndex = 21;
			this.pictureBox3.TabStop = false;
			// 
			// vContent
			// 
			this.vContent.BackColor = System.Drawing.Color.Transparent;
			this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vContent.Location = new System.Drawing.Point(180, 60);
			this.vContent.Name = "vContent";
			this.vContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// vContent.Panel1
			// 
			this.vContent.Panel1.Controls.Add(this.vStart);
			this.vContent.Panel1.Controls.Add(this.panel1);
			this.vContent.Panel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			// 
			// vContent.Panel2
			// 
			this.vContent.Panel2.Controls.Add(this.vStop);
			this.vContent.Panel2.Controls.Add(this.panel2);
			this.vContent.Panel2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vContent.Size = new System.Drawing.Size(844, 708);
			this.vContent.SplitterDistance = 308;
			this.vContent.TabIndex = 22;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.vStartUp);
			this.panel1.Controls.Add(this.vStartDown);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(844, 48);
			this.panel1.TabIndex = 21;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.BackgroundImage = global::LineMaster.Properties.Resources.start;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Location = new System.Drawing.Point(20, 11);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(30, 30);
			this.pictureBox2.TabIndex = 20;
			this.pictureBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(47, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 25);
			this.label2.TabIndex = 17;
			this.label2.Text = "运行";
			// 
			// vStartUp
			// 
			this.vStartUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vStartUp.BackColor = System.Drawing.Color.Transparent;
			this.vStartUp.BackgroundImage = global::LineMaster.Properties.Resources.上升;
			this.vStartUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vStartUp.FlatAppearance.BorderSize = 0;
			this.vStartUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vStartUp.Location = new System.Drawing.Point(732, 11);
			this.vStartUp.Name = "vStartUp";
			this.vStartUp.Size = new System.Drawing.Size(30, 30);
			this.vStartUp.TabIndex = 10;
			this.vStartUp.UseVisualStyleBackColor = false;
			this.vStartUp.Click += new System.EventHandler(this.vStartUp_Click);
			// 
			// vStartDown
			// 
			this.vStartDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vStartDown.BackColor = System.Drawing.Color.Transparent;
			this.vStartDown.BackgroundImage = global::LineMaster.Properties.Resources.下降;
			this.vStartDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vStartDown.FlatAppearance.BorderSize = 0;
			this.vStartDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vStartDown.Location = new System.Drawing.Point(786, 11);
			this.vStartDown.Name = "vStartDown";
			this.vStartDown.Size = new System.Drawing.Size(30, 30);
			this.vStartDown.TabIndex = 11;
			this.vStartDown.UseVisualStyleBackColor = false;
			this.vStartDown.Click += new System.EventHandler(this.vStartDown_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pictureBox3);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.vStopUp);
			this.panel2.Controls.Add(this.vStopDown);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(844, 48);
			this.panel2.TabIndex = 22;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.vLog);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.vO);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(180, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(844, 60);
			this.panel3.TabIndex = 23;
			// 
			// vLog
			// 
			this.vLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vLog.BackColor = System.Drawing.Color.DodgerBlue;
			this.vLog.FlatAppearance.BorderSize = 0;
			this.vLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vLog.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vLog.ForeColor = System.Drawing.Color.White;
			this.vLog.Location = new System.Drawing.Point(694, 11);
			this.vLog.Name = "vLog";
			this.vLog.Size = new System.Drawing.Size(126, 36);
			this.vLog.TabIndex = 173;
			this.vLog.Text = "手动日志";
			this.vLog.UseVisualStyleBackColor = false;
			this.vLog.Click += new System.EventHandler(this.vLog_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.ForeColor = System.Drawing.Color.White;
			this.label13.Location = new System.Drawing.Point(23, 19);
			this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(50, 25);
			this.label13.TabIndex = 172;
			this.label13.Text = "手动";
			// 
			// vO
			// 
			this.vO.BackColor = System.Drawing.Color.Transparent;
			this.vO.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
			this.vO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vO.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
			this.vO.FlatAppearance.BorderSize = 0;
			this.vO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vO.IsChecked = false;
			this.vO.IsHandle = false;
			this.vO.Location = new System.Drawing.Point(81, 14);
			this.vO.Margin = new System.Windows.Forms.Padding(4);
			this.vO.Name = "vO";
			this.vO.Size = new System.Drawing.Size(36, 36);
			this.vO.TabIndex = 171;
			this.vO.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
			this.vO.UseVisualStyleBackColor = false;
			this.vO.Changed += new System.EventHandler(this.vO_Changed);
			// 
			// OptV3
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Gray;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.vContent);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.vOpt);
			this.DoubleBuffered = true;
			this.Name = "OptV3";
			this.Size = new System.Drawing.Size(1024, 768);
			this.Load += new System.EventHandler(this.Opt_Load);
			((System.ComponentModel.ISupportInitialize)(this.vStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.vContent.Panel1.ResumeLayout(false);
			this.vContent.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vContent)).EndInit();
			this.vContent.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Button vStopDown;
		private System.Windows.Forms.Button vStopUp;
		private System.Windows.Forms.DataGridView vStop;
		private System.Windows.Forms.DataGridView vStart;
		private System.Windows.Forms.ListBox vOpt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.SplitContainer vContent;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridViewTextBoxColumn StopOpt;
		private System.Windows.Forms.DataGridViewButtonColumn StopDelay;
		private System.Windows.Forms.DataGridViewTextBoxColumn StopAction;
		private System.Windows.Forms.DataGridViewTextBoxColumn AscentWaterOpt;
		private System.Windows.Forms.DataGridViewButtonColumn AscentWaterDelay;
		private System.Windows.Forms.DataGridViewTextBoxColumn StartAction;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button vStartUp;
		private System.Windows.Forms.Button vStartDown;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label13;
		private LineMaster.Controls.CheckButton vO;
		private System.Windows.Forms.Button vLog;
	}
}
