/*
 * A debug window for one valve board. The operator enters an address, a port and a port count
 * through a numeric keypad, and each button sends one command to the board that
 * LineCore.DeviceManager.Boards holds under mData.Id. While the form is open it listens to that
 * board's Log event with IsDebug switched on, and it adds timestamped lines to vLog. On close it
 * removes the handler and switches IsDebug off. SetData must run before the form loads; otherwise
 * Load hooks nothing, and every command fails on the null mData and shows a toast.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
	public class DeviceBoard : Form
	{
		/// <summary>
		/// Board model whose Id selects the entry in DeviceManager.Boards; it stays null until
		/// SetData is called.
		/// </summary>
		private LineData.Models.ComModel mData;
		private IContainer components;

		private PictureBox vBack;

		private Label vTitle;

		private Panel vTop;

		private Label vTotal;

		private Label label3;

		private Button vOpen;

		private Label label1;

		private Label vNum;

		private Button vClose;

		private Button vOrderOpen;

		private Button vOrderClose;

		private Button vAllOpen;

		private Button vAllClose;

		private GroupBox groupBox6;

		private RichTextBox vLog;

		private Panel panel1;

		private Button vLogDetail;

		private Button vClearLog;

		private Label vAddr;

		private Label label4;

		private Button vNotify;

		private Button vOpenIn;

		private Button vCloseIn;

		private Button vOpenOut;

		private Button vCloseOut;

		private Button vStatus;

		public DeviceBoard()
		{
			InitializeComponent();
			// Overrides the CenterScreen value that InitializeComponent sets, so the window opens
			// centred on its owner.
			base.StartPosition = FormStartPosition.CenterParent;
		}

		public void SetData(LineData.Models.ComModel data)
		{
			// Call this before showing the form, because DeviceBoard_Load reads mData to subscribe
			// to the board's log.
			mData = data;
		}

		private void vBack_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Opens a modal keypad that starts at 0 and is limited to min..max with `place` decimals;
		/// only its Ok event writes the value back into the control. With place 0, a value of 12.0
		/// prints as "12", so the int.Parse and ushort.Parse calls on these labels accept it.
		/// </summary>
		private void setKeyboard(Control control, int place, double min, double max)
		{
			DmUI.NumKey numKey = new DmUI.NumKey();
			numKey.SetNum(0.0);
			numKey.SetPlace(place);
			numKey.SetMin(min);
			numKey.SetMax(max);
			numKey.SetControl(control);
			numKey.Ok += delegate(Control s, double w)
			{
				control.Text = w.ToString();
				numKey.Close();
			};
			numKey.ShowDialog();
		}

		private void vNum_Click(object sender, EventArgs e)
		{
			setKeyboard(vNum, 0, 1.0, 999.0);
		}

		private void vTotal_Click(object sender, EventArgs e)
		{
			setKeyboard(vTotal, 0, 1.0, 999.0);
		}

		private void vOpen_Click(object sender, EventArgs e)
		{
			// A bad number, a missing board or a device error is caught and shown in a toast.
			try
			{
				// The address text is parsed as int and mapped by NumToAddr; the keypad keeps it
				// in 100..9999, and text that does not parse raises a FormatException that ends up
				// in the toast.
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				LineCore.DeviceManager.Boards[mData.Id].OpenValve(addr, ushort.Parse(vNum.Text));
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void DeviceBoard_Load(object sender, EventArgs e)
		{
			if (mData != null)
			{
				// The board outlives this form, so the same handler must be removed in
				// DeviceBoard_FormClosed or the board keeps calling into a closed form.
				LineCore.DeviceManager.Boards[mData.Id].Log += new Action<string>(DeviceBoard_Log);
				LineCore.DeviceManager.Boards[mData.Id].IsDebug = true;
			}
		}

		private void DeviceBoard_Log(string log)
		{
			try
			{
				// Log can be raised off the UI thread; BeginInvoke reposts this same method to the
				// UI thread and returns, so AppendText only runs there.
				if (vLog.InvokeRequired)
				{
					vLog.BeginInvoke(new Action<string>(DeviceBoard_Log), log);
					return;
				}
				vLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n");
			}
			catch (Exception)
			{
			}
		}

		private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e)
		{
			// Moving the caret to the end whenever the content grows keeps the newest log line in
			// view.
			vLog.SelectionStart = vLog.Text.Length;
			vLog.ScrollToCaret();
		}

		private void vLogDetail_Click(object sender, EventArgs e)
		{
			LogDetail logDetail = new LogDetail();
			logDetail.SetText(vLog.Text);
			logDetail.ShowDialog();
		}

		private void vClearLog_Click(object sender, EventArgs e)
		{
			vLog.Text = string.Empty;
		}

		private void vClose_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				LineCore.DeviceManager.Boards[mData.Id].CloseValve(addr, ushort.Parse(vNum.Text));
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vOrderOpen_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				ushort num = ushort.Parse(vTotal.Text);
				// Sends ports 1..num one at a time and stops at the first false result; with
				// vTotal "40", a false on port 3 leaves ports 4..40 untouched, and no toast is
				// shown for it.
				for (ushort num2 = 0; num2 < num; num2 = (ushort)(num2 + 1))
				{
					if (!LineCore.DeviceManager.Boards[mData.Id].OpenValve(addr, (ushort)(num2 + 1)))
					{
						break;
					}
				}
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vOrderClose_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				ushort num = ushort.Parse(vTotal.Text);
				// Same sequence as vOrderOpen_Click, with CloseValve in place of OpenValve.
				for (ushort num2 = 0; num2 < num; num2 = (ushort)(num2 + 1))
				{
					if (!LineCore.DeviceManager.Boards[mData.Id].CloseValve(addr, (ushort)(num2 + 1)))
					{
						break;
					}
				}
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vAllOpen_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				// ALL_VALVE is passed as the port number, so one command covers every valve at the
				// address.
				LineCore.DeviceManager.Boards[mData.Id].OpenValve(addr, LineDevice.Board.ALL_VALVE);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vAllClose_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				LineCore.DeviceManager.Boards[mData.Id].CloseValve(addr, LineDevice.Board.ALL_VALVE);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void DeviceBoard_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (mData != null)
				{
					// A new delegate for the same method and target compares equal, so this
					// removes the handler added in Load; any exception is swallowed so that
					// closing does not fail.
					LineCore.DeviceManager.Boards[mData.Id].Log -= new Action<string>(DeviceBoard_Log);
					LineCore.DeviceManager.Boards[mData.Id].IsDebug = false;
				}
			}
			catch (Exception)
			{
			}
		}

		private void vNotify_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				// Sends the address from vAddr to the board through SetAddr; no port is involved.
				LineCore.DeviceManager.Boards[mData.Id].SetAddr(addr);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vAddr_Click(object sender, EventArgs e)
		{
			setKeyboard(vAddr, 0, 100.0, 9999.0);
		}

		private void vOpenIn_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				// START_VALVE and END_VALVE (used below) take the place of a port number, as
				// ALL_VALVE does.
				LineCore.DeviceManager.Boards[mData.Id].OpenValve(addr, LineDevice.Board.START_VALVE);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vCloseIn_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				LineCore.DeviceManager.Boards[mData.Id].CloseValve(addr, LineDevice.Board.START_VALVE);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vOpenOut_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				LineCore.DeviceManager.Boards[mData.Id].OpenValve(addr, LineDevice.Board.END_VALVE);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vCloseOut_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				LineCore.DeviceManager.Boards[mData.Id].CloseValve(addr, LineDevice.Board.END_VALVE);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		private void vStatus_Click(object sender, EventArgs e)
		{
			try
			{
				ushort addr = LineUI.ViewHelper.NumToAddr(int.Parse(vAddr.Text));
				// Sends Online for the entered address; as with the other commands, only a thrown
				// exception is reported here.
				LineCore.DeviceManager.Boards[mData.Id].Online(addr);
			}
			catch (Exception ex)
			{
				LineUI.Toast2.Show(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the top bar, the port and sequence rows, and the log group docked at the
		/// bottom, and wires every click, Load and FormClosed handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.vBack = new System.Windows.Forms.PictureBox();
			this.vTitle = new System.Windows.Forms.Label();
			this.vTop = new System.Windows.Forms.Panel();
			this.vStatus = new System.Windows.Forms.Button();
			this.vNotify = new System.Windows.Forms.Button();
			this.vAddr = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.vTotal = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.vOpen = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.vNum = new System.Windows.Forms.Label();
			this.vClose = new System.Windows.Forms.Button();
			this.vOrderOpen = new System.Windows.Forms.Button();
			this.vOrderClose = new System.Windows.Forms.Button();
			this.vAllOpen = new System.Windows.Forms.Button();
			this.vAllClose = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.vLog = new System.Windows.Forms.RichTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.vLogDetail = new System.Windows.Forms.Button();
			this.vClearLog = new System.Windows.Forms.Button();
			this.vOpenIn = new System.Windows.Forms.Button();
			this.vCloseIn = new System.Windows.Forms.Button();
			this.vOpenOut = new System.Windows.Forms.Button();
			this.vCloseOut = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
			this.vTop.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// vBack
			this.vBack.BackColor = System.Drawing.Color.Transparent;
			this.vBack.Image = global::LineMaster.Properties.Resources.backward;
			this.vBack.Location = new System.Drawing.Point(20, 5);
			this.vBack.Name = "vBack";
			this.vBack.Size = new System.Drawing.Size(65, 50);
			this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.vBack.TabIndex = 7;
			this.vBack.TabStop = false;
			this.vBack.Click += new System.EventHandler(this.vBack_Click);
			// vTitle
			this.vTitle.AutoSize = true;
			this.vTitle.BackColor = System.Drawing.Color.Transparent;
			this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.vTitle.Location = new System.Drawing.Point(100, 16);
			this.vTitle.Margin = new System.Windows.Forms.Padding(4);
			this.vTitle.Name = "vTitle";
			this.vTitle.Size = new System.Drawing.Size(110, 31);
			this.vTitle.TabIndex = 6;
			this.vTitle.Text = "分板调试";
			this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// vTop
			this.vTop.BackColor = System.Drawing.Color.Transparent;
			this.vTop.Controls.Add(this.vStatus);
			this.vTop.Controls.Add(this.vNotify);
			this.vTop.Controls.Add(this.vAddr);
			this.vTop.Controls.Add(this.label4);
			this.vTop.Controls.Add(this.vBack);
			this.vTop.Controls.Add(this.vTitle);
			this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.vTop.Location = new System.Drawing.Point(0, 0);
			this.vTop.Name = "vTop";
			this.vTop.Size = new System.Drawing.Size(800, 60);
			this.vTop.TabIndex = 11;
			// vStatus
			this.vStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vStatus.BackColor = System.Drawing.Color.DodgerBlue;
			this.vStatus.FlatAppearance.BorderSize = 0;
			this.vStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vStatus.ForeColor = System.Drawing.Color.White;
			this.vStatus.Location = new System.Drawing.Point(674, 15);
			this.vStatus.Name = "vStatus";
			this.vStatus.Size = new System.Drawing.Size(100, 36);
			this.vStatus.TabIndex = 179;
			this.vStatus.Text = "在线状态";
			this.vStatus.UseVisualStyleBackColor = false;
			this.vStatus.Click += new System.EventHandler(this.vStatus_Click);
			// vNotify
			this.vNotify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vNotify.BackColor = System.Drawing.Color.DodgerBlue;
			this.vNotify.FlatAppearance.BorderSize = 0;
			this.vNotify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vNotify.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vNotify.ForeColor = System.Drawing.Color.White;
			this.vNotify.Location = new System.Drawing.Point(501, 15);
			this.vNotify.Name = "vNotify";
			this.vNotify.Size = new System.Drawing.Size(120, 36);
			this.vNotify.TabIndex = 171;
			this.vNotify.Text = "广播地址";
			this.vNotify.UseVisualStyleBackColor = false;
			this.vNotify.Click += new System.EventHandler(this.vNotify_Click);
			// vAddr
			this.vAddr.BackColor = System.Drawing.Color.White;
			this.vAddr.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vAddr.Location = new System.Drawing.Point(360, 15);
			this.vAddr.Name = "vAddr";
			this.vAddr.Size = new System.Drawing.Size(120, 36);
			this.vAddr.TabIndex = 170;
			this.vAddr.Text = "1000";
			this.vAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vAddr.Click += new System.EventHandler(this.vAddr_Click);
			// label4
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(300, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 28);
			this.label4.TabIndex = 169;
			this.label4.Text = "地址";
			// vTotal
			this.vTotal.BackColor = System.Drawing.Color.White;
			this.vTotal.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vTotal.Location = new System.Drawing.Point(124, 160);
			this.vTotal.Name = "vTotal";
			this.vTotal.Size = new System.Drawing.Size(60, 36);
			this.vTotal.TabIndex = 168;
			this.vTotal.Text = "40";
			this.vTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vTotal.Click += new System.EventHandler(this.vTotal_Click);
			// label3
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(23, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 28);
			this.label3.TabIndex = 167;
			this.label3.Text = "端口数量";
			// vOpen
			this.vOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vOpen.BackColor = System.Drawing.Color.DodgerBlue;
			this.vOpen.FlatAppearance.BorderSize = 0;
			this.vOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vOpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vOpen.ForeColor = System.Drawing.Color.White;
			this.vOpen.Location = new System.Drawing.Point(598, 94);
			this.vOpen.Name = "vOpen";
			this.vOpen.Size = new System.Drawing.Size(80, 36);
			this.vOpen.TabIndex = 169;
			this.vOpen.Text = "打开";
			this.vOpen.UseVisualStyleBackColor = false;
			this.vOpen.Click += new System.EventHandler(this.vOpen_Click);
			// label1
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(446, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 28);
			this.label1.TabIndex = 170;
			this.label1.Text = "端口";
			// vNum
			this.vNum.BackColor = System.Drawing.Color.White;
			this.vNum.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vNum.Location = new System.Drawing.Point(503, 94);
			this.vNum.Name = "vNum";
			this.vNum.Size = new System.Drawing.Size(80, 36);
			this.vNum.TabIndex = 171;
			this.vNum.Text = "1";
			this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vNum.Click += new System.EventHandler(this.vNum_Click);
			// vClose
			this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vClose.BackColor = System.Drawing.Color.DodgerBlue;
			this.vClose.FlatAppearance.BorderSize = 0;
			this.vClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vClose.ForeColor = System.Drawing.Color.White;
			this.vClose.Location = new System.Drawing.Point(694, 94);
			this.vClose.Name = "vClose";
			this.vClose.Size = new System.Drawing.Size(80, 36);
			this.vClose.TabIndex = 172;
			this.vClose.Text = "关闭";
			this.vClose.UseVisualStyleBackColor = false;
			this.vClose.Click += new System.EventHandler(this.vClose_Click);
			// vOrderOpen
			this.vOrderOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vOrderOpen.BackColor = System.Drawing.Color.DodgerBlue;
			this.vOrderOpen.FlatAppearance.BorderSize = 0;
			this.vOrderOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vOrderOpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vOrderOpen.ForeColor = System.Drawing.Color.White;
			this.vOrderOpen.Location = new System.Drawing.Point(200, 160);
			this.vOrderOpen.Name = "vOrderOpen";
			this.vOrderOpen.Size = new System.Drawing.Size(160, 36);
			this.vOrderOpen.TabIndex = 173;
			this.vOrderOpen.Text = "依次打开阀";
			this.vOrderOpen.UseVisualStyleBackColor = false;
			this.vOrderOpen.Click += new System.EventHandler(this.vOrderOpen_Click);
			// vOrderClose
			this.vOrderClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vOrderClose.BackColor = System.Drawing.Color.DodgerBlue;
			this.vOrderClose.FlatAppearance.BorderSize = 0;
			this.vOrderClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vOrderClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vOrderClose.ForeColor = System.Drawing.Color.White;
			this.vOrderClose.Location = new System.Drawing.Point(377, 160);
			this.vOrderClose.Name = "vOrderClose";
			this.vOrderClose.Size = new System.Drawing.Size(160, 36);
			this.vOrderClose.TabIndex = 174;
			this.vOrderClose.Text = "依次关闭阀";
			this.vOrderClose.UseVisualStyleBackColor = false;
			this.vOrderClose.Click += new System.EventHandler(this.vOrderClose_Click);
			// vAllOpen
			this.vAllOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vAllOpen.BackColor = System.Drawing.Color.DodgerBlue;
			this.vAllOpen.FlatAppearance.BorderSize = 0;
			this.vAllOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vAllOpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vAllOpen.ForeColor = System.Drawing.Color.White;
			this.vAllOpen.Location = new System.Drawing.Point(555, 160);
			this.vAllOpen.Name = "vAllOpen";
			this.vAllOpen.Size = new System.Drawing.Size(100, 36);
			this.vAllOpen.TabIndex = 175;
			this.vAllOpen.Text = "全部打开";
			this.vAllOpen.UseVisualStyleBackColor = false;
			this.vAllOpen.Click += new System.EventHandler(this.vAllOpen_Click);
			// vAllClose
			this.vAllClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vAllClose.BackColor = System.Drawing.Color.DodgerBlue;
			this.vAllClose.FlatAppearance.BorderSize = 0;
			this.vAllClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vAllClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vAllClose.ForeColor = System.Drawing.Color.White;
			this.vAllClose.Location = new System.Drawing.Point(674, 160);
			this.vAllClose.Name = "vAllClose";
			this.vAllClose.Size = new System.Drawing.Size(100, 36);
			this.vAllClose.TabIndex = 176;
			this.vAllClose.Text = "全部关闭";
			this.vAllClose.UseVisualStyleBackColor = false;
			this.vAllClose.Click += new System.EventHandler(this.vAllClose_Click);
			// groupBox6
			this.groupBox6.BackColor = System.Drawing.Color.Transparent;
			this.groupBox6.Controls.Add(this.vLog);
			this.groupBox6.Controls.Add(this.panel1);
			this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox6.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.groupBox6.Location = new System.Drawing.Point(0, 203);
			this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox6.Size = new System.Drawing.Size(800, 397);
			this.groupBox6.TabIndex = 177;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "日志";
			// vLog
			this.vLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.vLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vLog.Location = new System.Drawing.Point(4, 31);
			this.vLog.Margin = new System.Windows.Forms.Padding(4);
			this.vLog.Name = "vLog";
			this.vLog.Size = new System.Drawing.Size(723, 362);
			this.vLog.TabIndex = 0;
			this.vLog.Text = "";
			this.vLog.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.vLog_ContentsResized);
			// panel1
			this.panel1.Controls.Add(this.vLogDetail);
			this.panel1.Controls.Add(this.vClearLog);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(727, 31);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(69, 362);
			this.panel1.TabIndex = 1;
			// vLogDetail
			this.vLogDetail.BackColor = System.Drawing.Color.DodgerBlue;
			this.vLogDetail.FlatAppearance.BorderSize = 0;
			this.vLogDetail.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.vLogDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vLogDetail.ForeColor = System.Drawing.Color.White;
			this.vLogDetail.Location = new System.Drawing.Point(20, 4);
			this.vLogDetail.Margin = new System.Windows.Forms.Padding(4);
			this.vLogDetail.Name = "vLogDetail";
			this.vLogDetail.Size = new System.Drawing.Size(32, 32);
			this.vLogDetail.TabIndex = 89;
			this.vLogDetail.Text = "?";
			this.vLogDetail.UseVisualStyleBackColor = false;
			this.vLogDetail.Click += new System.EventHandler(this.vLogDetail_Click);
			// vClearLog
			this.vClearLog.BackColor = System.Drawing.Color.DodgerBlue;
			this.vClearLog.BackgroundImage = global::LineMaster.Properties.Resources.clear;
			this.vClearLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vClearLog.FlatAppearance.BorderSize = 0;
			this.vClearLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.vClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vClearLog.ForeColor = System.Drawing.Color.White;
			this.vClearLog.Location = new System.Drawing.Point(20, 56);
			this.vClearLog.Margin = new System.Windows.Forms.Padding(4);
			this.vClearLog.Name = "vClearLog";
			this.vClearLog.Size = new System.Drawing.Size(32, 32);
			this.vClearLog.TabIndex = 90;
			this.vClearLog.Text = "x";
			this.vClearLog.UseVisualStyleBackColor = false;
			this.vClearLog.Click += new System.EventHandler(this.vClearLog_Click);
			// vOpenIn
			this.vOpenIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vOpenIn.BackColor = System.Drawing.Color.DodgerBlue;
			this.vOpenIn.FlatAppearance.BorderSize = 0;
			this.vOpenIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vOpenIn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vOpenIn.ForeColor = System.Drawing.Color.White;
			this.vOpenIn.Location = new System.Drawing.Point(28, 94);
			this.vOpenIn.Name = "vOpenIn";
			this.vOpenIn.Size = new System.Drawing.Size(80, 36);
			this.vOpenIn.TabIndex = 178;
			this.vOpenIn.Text = "打开进";
			this.vOpenIn.UseVisualStyleBackColor = false;
			this.vOpenIn.Click += new System.EventHandler(this.vOpenIn_Click);
			// vCloseIn
			this.vCloseIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vCloseIn.BackColor = System.Drawing.Color.DodgerBlue;
			this.vCloseIn.FlatAppearance.BorderSize = 0;
			this.vCloseIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vCloseIn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vCloseIn.ForeColor = System.Drawing.Color.White;
			this.vCloseIn.Location = new System.Drawing.Point(132, 94);
			this.vCloseIn.Name = "vCloseIn";
			this.vCloseIn.Size = new System.Drawing.Size(80, 36);
			this.vCloseIn.TabIndex = 179;
			this.vCloseIn.Text = "关闭进";
			this.vCloseIn.UseVisualStyleBackColor = false;
			this.vCloseIn.Click += new System.EventHandler(this.vCloseIn_Click);
			// vOpenOut
			this.vOpenOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vOpenOut.BackColor = System.Drawing.Color.DodgerBlue;
			this.vOpenOut.FlatAppearance.BorderSize = 0;
			this.vOpenOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vOpenOut.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vOpenOut.ForeColor = System.Drawing.Color.White;
			this.vOpenOut.Location = new System.Drawing.Point(236, 94);
			this.vOpenOut.Name = "vOpenOut";
			this.vOpenOut.Size = new System.Drawing.Size(80, 36);
			this.vOpenOut.TabIndex = 180;
			this.vOpenOut.Text = "打开出";
			this.vOpenOut.UseVisualStyleBackColor = false;
			this.vOpenOut.Click += new System.EventHandler(this.vOpenOut_Click);
			// vCloseOut
			this.vCloseOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vCloseOut.BackColor = System.Drawing.Color.DodgerBlue;
			this.vCloseOut.FlatAppearance.BorderSize = 0;
			this.vCloseOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vCloseOut.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.vCloseOut.ForeColor = System.Drawing.Color.White;
			this.vCloseOut.Location = new System.Drawing.Point(340, 94);
			this.vCloseOut.Name = "vCloseOut";
			this.vCloseOut.Size = new System.Drawing.Size(80, 36);
			this.vCloseOut.TabIndex = 181;
			this.vCloseOut.Text = "关闭出";
			this.vCloseOut.UseVisualStyleBackColor = false;
			this.vCloseOut.Click += new System.EventHandler(this.vCloseOut_Click);
			// DeviceBoard
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.vCloseOut);
			this.Controls.Add(this.vOpenOut);
			this.Controls.Add(this.vCloseIn);
			this.Controls.Add(this.vOpenIn);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.vAllClose);
			this.Controls.Add(this.vAllOpen);
			this.Controls.Add(this.vOrderClose);
			this.Controls.Add(this.vOrderOpen);
			this.Controls.Add(this.vClose);
			this.Controls.Add(this.vNum);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.vOpen);
			this.Controls.Add(this.vTotal);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.vTop);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "DeviceBoard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceBoard_FormClosed);
			this.Load += new System.EventHandler(this.DeviceBoard_Load);
			((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
			this.vTop.ResumeLayout(false);
			this.vTop.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
