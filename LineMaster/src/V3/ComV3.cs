/*
 * Lists the communication channel records from ComData in a grid, lets the user add, edit, delete
 * and debug them, and shows live error counters for each device. loadData fills mList and binds it
 * to vList, and every handler turns a grid row index straight into a position in mList. Add and
 * edit open ComSave modally and reload when it closes. Delete first asks ComData.CanDel, then,
 * after confirmation, deletes the record and resets the device and network channels.
 * CellFormatting builds the type, connection and status text from mList and from the DeviceManager
 * dictionaries keyed by record Id, and reset clears those counters and repaints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LineUI.XForm;
using LineData;
using LineCore;
using LineMaster;
using LineData.Models;
using LineMaster.Ui;
using LineMeal;
using LineMaster.Properties;
using LineMaster.V2;
using HZH_Controls.Controls;
using HZH_Controls.Forms;
using HZH_Controls;
using LineDevice;
namespace LineMaster.V3
{
    [ToolboxItem(false)]//这行代码用于禁止组件进入工具箱中
    public class ComV3 : UserControl
    {
        /// <summary>
        /// Backing list for vList; grid row N is mList[N], which edit, delete, formatting and the
        /// debug button all rely on.
        /// </summary>
        private List<ComModel> mList;
        private IContainer components;
        private Panel vHead;
        private Button vDelete;
        private Button vAdd;
        private PictureBox vEdit;
        private DataGridView vList;
        private Button vReset;
        private Button vErrorLog;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn ComType;
        private DataGridViewTextBoxColumn Com;
        private DataGridViewButtonColumn Column3;
        private DataGridViewTextBoxColumn Column2;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Sets the Win32 WS_EX_COMPOSITED extended style, so the control and its children
                // are painted as one composited pass, which reduces flicker when the grid
                // repaints.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #region Form初始化----------
        //ComV3 Form初始化

        public ComV3()
        {
            InitializeComponent();
            // Only the designer columns are shown; No and ComType are bound by DataPropertyName,
            // while the connection and status columns have no binding and get their text in
            // CellFormatting.
            vList.AutoGenerateColumns = false;
        }

        private void ComV3_Load(object sender, EventArgs e)
        {
            loadData();
        }

        #endregion

        #region 显示模式------------
        //ComV3 显示模式

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vAdd_Click(object sender, EventArgs e)
        {
            ComSave frm = new ComSave();
            // A new empty ComModel makes the same ComSave dialog act as a create form.
            frm.SetData(new ComModel());
            // The list is reloaded whenever the dialog closes, whether or not anything was saved.
            frm.FormClosed += (w, t) =>
            {
                loadData();
            };
            frm.ShowDialog();
        }

        #endregion

        #region 事件-------------
        //ComV3 事件
        private void showOne()
        {
            // Edit and delete are shown only while a row is selected, and this runs after every
            // reload.
            if (vList.SelectedRows.Count > 0)
            {
                vEdit.Visible = true;
                vDelete.Visible = true;
            }
            else
            {
                vEdit.Visible = false;
                vDelete.Visible = false;
            }
        }
        private void loadData()
        {
            // Each reload replaces mList with a freshly fetched list and rebinds it, so earlier
            // row indices now refer to the new list.
            mList = ComData.GetList();
            vList.DataSource = mList;
            showOne();
        }

        private void vEdit_Click(object sender, EventArgs e)
        {
            ComSave frm = new ComSave();
            // Passes the bound model at the current row, not a copy made here.
            frm.SetData(mList[vList.CurrentRow.Index]);
            frm.FormClosed += (w, t) =>
            {
                loadData();
            };
            frm.ShowDialog();
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            //查询删除
            if (!ComData.CanDel(mList[vList.CurrentRow.Index].Id,mList[vList.CurrentRow.Index].ComType ))
            {
                // Type 1 records get one refusal message and every other type gets the other.
                if (mList[vList.CurrentRow.Index].ComType==1)
                {
                    Helps.Show("有关联分路，不能删除！");                    
                }
                else
                {
                    Helps.Show("有关联配置，不能删除！");
                }                
                return;
            }

            Choose frm = new Choose();
            frm.SetMessage("确定删除？");
            frm.OK += () =>
            {
                // Any exception in these steps is swallowed; Close is then skipped, so the confirm
                // dialog stays open.
                try
                {
                    //删除
                    ComData.ToDelete(mList[vList.CurrentRow.Index].Id);
                    //重置设备通道
                    DeviceManager.ChangeCom();
                    //重置网络通道
                    NetManager.UpdateCom();
                    // The reload comes after the channel resets, so the rebuilt rows are formatted
                    // against the updated managers.
                    loadData();
                    frm.Close();
                }
                catch (Exception)
                {

                }
            };
            frm.ShowDialog();            
        }

        #endregion


        #region 设备管理----------
        //ComV3 设备管理
        private void vList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Row index -1 is the header row, which is left alone.
                if (e.RowIndex>-1)
                {
                    if (e.ColumnIndex==1)
                    {
                        // Column 1 holds the raw integer ComType, which is used as an index into
                        // COM_TYPE. A parse failure or an out-of-range index is caught below, and
                        // the cell keeps its raw value.
                        e.Value = ComData.COM_TYPE[int.Parse(e.Value.ToString())];
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        var x = mList[e.RowIndex];
                        // ComStyle 0 shows the Com field; any other style shows host and port
                        // joined by a colon, so Port 502 shows as the Ip followed by ":502".
                        if (x.ComStyle==0)
                        {                            
                            e.Value = x.Com;
                        }
                        else
                        {
                            e.Value = x.Ip+":"+x.Port.ToString();
                        }
                    }
                    else if (e.ColumnIndex == 4)
                    {
                        var x = mList[e.RowIndex];
                        if (x.ComType==0)
                        {
                            // The device is looked up by the record's Id in the dictionary for its
                            // type; a missing key throws, and the cell is left unformatted. A null
                            // Error shows "连接正常".
                            var y = DeviceManager.Mains[x.Id];
                            e.Value = $"{y.Error??"连接正常"},连接错误：{y.ConnectError},响应超时：{y.TimeoutError},超时修复：{y.TimeoutRepaire},操作失败：{y.FailCount}";
                        }
                        else if (x.ComType == ComData.TYPE_BRANCH)
                        {
                            var y = DeviceManager.Boards[x.Id];
                            e.Value = $"{y.Error ?? "连接正常"},连接错误：{y.ConnectError},响应超时：{y.TimeoutError},超时修复：{y.TimeoutRepaire},操作失败：{y.FailCount}";
                        }

                        else if (x.ComType == ComData.TYPE_INVERTER)
                        {
                            var y = DeviceManager.Inverters[x.Id];
                            // Each device kind exposes different counters: inverters have no
                            // FailCount, scales report TimeoutCount, and signals report only
                            // connect errors.
                            e.Value = $"{y.Error ?? "连接正常"},连接错误：{y.ConnectError},响应超时：{y.TimeoutError},超时修复：{y.TimeoutRepaire}";
                        }
                        else if (x.ComType == ComData.TYPE_SCALE)
                        {
                            var y = DeviceManager.Scales[x.Id];
                            e.Value = $"{y.Error ?? "连接正常"},连接错误：{y.ConnectError},响应超时：{y.TimeoutCount}";
                        }
                        else if (x.ComType == ComData.TYPE_SIGNAL)
                        {
                            var y = DeviceManager.Signals[x.Id];
                            e.Value = $"{y.Error ?? "连接正常"},连接错误：{y.ConnectError}";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the same counters the status column shows, for every device in every manager, but
        /// leaves the Error text untouched.
        /// </summary>
        private void vReset_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in DeviceManager.Mains) {
                    item.Value.ConnectError = 0;
                    item.Value.TimeoutError = 0;
                    item.Value.TimeoutRepaire = 0;
                    item.Value.FailCount = 0;
                }
                foreach (var item in DeviceManager.Boards)
                {
                    item.Value.ConnectError = 0;
                    item.Value.TimeoutError = 0;
                    item.Value.TimeoutRepaire = 0;
                    item.Value.FailCount = 0;
                }
                foreach (var item in DeviceManager.Inverters)
                {
                    item.Value.ConnectError = 0;
                    item.Value.TimeoutError = 0;
                    item.Value.TimeoutRepaire = 0;                    
                }
                foreach (var item in DeviceManager.Scales)
                {
                    item.Value.ConnectError = 0;
                    item.Value.TimeoutCount = 0;
                }
                foreach (var item in DeviceManager.Signals)
                {
                    item.Value.ConnectError = 0;                    
                }

                // Refresh repaints the grid, which raises CellFormatting again, so the status text
                // is rebuilt from the zeroed counters.
                vList.Refresh();
            }
            catch (Exception)
            {
            }
        }

        private void vList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the "调试" button column; clicks on other cells or on the header are
            // ignored.
            if (e.RowIndex>-1&&e.ColumnIndex==3)
            {
                var x = mList[e.RowIndex];
                // Opens the debug dialog that matches the record type; a type that matches none of
                // these branches opens nothing.
                if (x.ComType==0)
                {
                    DeviceMain frm = new DeviceMain();
                    frm.SetData(x);
                    frm.ShowDialog();
                }
                else if (x.ComType == ComData.TYPE_BRANCH)
                {
                    DeviceBoard frm = new DeviceBoard();
                    frm.SetData(x);
                    frm.ShowDialog();
                }
                else if (x.ComType == ComData.TYPE_SCALE)
                {
                    DeviceScale frm = new DeviceScale();
                    frm.SetData(x);
                    frm.ShowDialog();
                }
                else if (x.ComType == ComData.TYPE_SIGNAL)
                {
                    DeviceSignal frm = new DeviceSignal();
                    frm.SetData(x);
                    frm.ShowDialog();
                }
                else if (x.ComType == ComData.TYPE_INVERTER)
                {
                    DeviceInterver frm = new DeviceInterver();
                    frm.SetData(x);
                    frm.ShowDialog();
                }
            }
        }

        private void vErrorLog_Click(object sender, EventArgs e)
        {
            // Shows the device error log modally; it takes no data from this control.
            DeviceLog frm = new DeviceLog();
            frm.ShowDialog();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base control disposes its handles.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the columns added to vList sets indices 0 to 4, and the formatting and
        /// click handlers depend on those numbers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle comTypeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle comStyle = new DataGridViewCellStyle();
            this.vHead = new Panel();
            this.vErrorLog = new Button();
            this.vReset = new Button();
            this.vEdit = new PictureBox();
            this.vDelete = new Button();
            this.vAdd = new Button();
            this.vList = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.ComType = new DataGridViewTextBoxColumn();
            this.Com = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewButtonColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.vHead.SuspendLayout();
            ((ISupportInitialize)(this.vEdit)).BeginInit();
            ((ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // vHead
            // 
            this.vHead.BackColor = Color.Transparent;
            this.vHead.Controls.Add(this.vErrorLog);
            this.vHead.Controls.Add(this.vReset);
            this.vHead.Controls.Add(this.vEdit);
            this.vHead.Controls.Add(this.vDelete);
            this.vHead.Controls.Add(this.vAdd);
            this.vHead.Dock = DockStyle.Top;
            this.vHead.Location = new Point(0, 0);
            this.vHead.Name = "vHead";
            this.vHead.Size = new Size(900, 56);
            this.vHead.TabIndex = 0;
            // 
            // vErrorLog
            // 
            this.vErrorLog.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.vErrorLog.BackColor = Color.DodgerBlue;
            this.vErrorLog.FlatAppearance.BorderSize = 0;
            this.vErrorLog.FlatStyle = FlatStyle.Flat;
            this.vErrorLog.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vErrorLog.ForeColor = Color.White;
            this.vErrorLog.Location = new Point(628, 12);
            this.vErrorLog.Name = "vErrorLog";
            this.vErrorLog.Size = new Size(120, 36);
            this.vErrorLog.TabIndex = 59;
            this.vErrorLog.Text = "错误日志";
            this.vErrorLog.UseVisualStyleBackColor = false;
            this.vErrorLog.Click += new EventHandler(this.vErrorLog_Click);
            // 
            // vReset
            // 
            this.vReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.vReset.BackColor = Color.DodgerBlue;
            this.vReset.FlatAppearance.BorderSize = 0;
            this.vReset.FlatStyle = FlatStyle.Flat;
            this.vReset.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vReset.ForeColor = Color.White;
            this.vReset.Location = new Point(767, 12);
            this.vReset.Name = "vReset";
            this.vReset.Size = new Size(120, 36);
            this.vReset.TabIndex = 58;
            this.vReset.Text = "重置状态";
            this.vReset.UseVisualStyleBackColor = false;
            this.vReset.Click += new EventHandler(this.vReset_Click);
            // 
            // vEdit
            // 
            this.vEdit.BackColor = Color.Transparent;
            this.vEdit.BackgroundImage = Resources.edit;
            this.vEdit.BackgroundImageLayout = ImageLayout.Stretch;
            this.vEdit.Location = new Point(83, 12);
            this.vEdit.Name = "vEdit";
            this.vEdit.Size = new Size(32, 32);
            this.vEdit.TabIndex = 57;
            this.vEdit.TabStop = false;
            this.vEdit.Click += new EventHandler(this.vEdit_Click);
            // 
            // vDelete
            // 
            this.vDelete.BackColor = Color.Transparent;
            this.vDelete.BackgroundImage = Resources.system__deleteb;
            this.vDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.vDelete.FlatAppearance.BorderSize = 0;
            this.vDelete.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.vDelete.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.vDelete.FlatStyle = FlatStyle.Flat;
            this.vDelete.Font = new Font("楷体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vDelete.ForeColor = Color.White;
            this.vDelete.Location = new Point(150, 12);
            this.vDelete.Margin = new Padding(4);
            this.vDelete.Name = "vDelete";
            this.vDelete.Size = new Size(32, 32);
            this.vDelete.TabIndex = 18;
            this.vDelete.UseVisualStyleBackColor = false;
            this.vDelete.Click += new EventHandler(this.vDelete_Click);
            // 
            // vAdd
            // 
            this.vAdd.BackColor = Color.Transparent;
            this.vAdd.BackgroundImage = Resources.add2;
            this.vAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.vAdd.FlatAppearance.BorderSize = 0;
            this.vAdd.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.vAdd.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.vAdd.FlatStyle = FlatStyle.Flat;
            this.vAdd.Font = new Font("楷体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vAdd.ForeColor = Color.White;
            this.vAdd.Location = new Point(16, 12);
            this.vAdd.Margin = new Padding(4);
            this.vAdd.Name = "vAdd";
            this.vAdd.Size = new Size(32, 32);
            this.vAdd.TabIndex = 17;
            this.vAdd.UseVisualStyleBackColor = false;
            this.vAdd.Click += new EventHandler(this.vAdd_Click);
            // 
            // vList
            // 
            this.vList.AllowUserToAddRows = false;
            this.vList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.vList.BackgroundColor = Color.White;
            this.vList.BorderStyle = BorderStyle.None;
            this.vList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.vList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.vList.ColumnHeadersHeight = 40;
            this.vList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.vList.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.ComType,
            this.Com,
            this.Column3,
            this.Column2});
            this.vList.Dock = DockStyle.Fill;
            this.vList.GridColor = SystemColors.GradientActiveCaption;
            this.vList.Location = new Point(0, 56);
            this.vList.MultiSelect = false;
            this.vList.Name = "vList";
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            rowsStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vList.RowsDefaultCellStyle = rowsStyle;
            this.vList.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.vList.RowTemplate.Height = 28;
            this.vList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new Size(900, 744);
            this.vList.TabIndex = 68;
            this.vList.CellContentClick += new DataGridViewCellEventHandler(this.vList_CellContentClick);
            this.vList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.vList_CellFormatting);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "No";
            this.Column1.HeaderText = "编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ComType
            // 
            this.ComType.DataPropertyName = "ComType";
            comTypeStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ComType.DefaultCellStyle = comTypeStyle;
            this.ComType.HeaderText = "类型";
            this.ComType.Name = "ComType";
            this.ComType.ReadOnly = true;
            this.ComType.Resizable = DataGridViewTriState.True;
            this.ComType.Width = 120;
            // 
            // Com
            // 
            comStyle.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Com.DefaultCellStyle = comStyle;
            this.Com.HeaderText = "连接";
            this.Com.Name = "Com";
            this.Com.ReadOnly = true;
            this.Com.Resizable = DataGridViewTriState.True;
            this.Com.Width = 230;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "功能";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = DataGridViewTriState.True;
            this.Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column3.Text = "调试";
            this.Column3.UseColumnTextForButtonValue = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "状态";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // ComV3
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Gray;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ComV3";
            this.Size = new Size(900, 800);
            this.Load += new EventHandler(this.ComV3_Load);
            this.vHead.ResumeLayout(false);
            ((ISupportInitialize)(this.vEdit)).EndInit();
            ((ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
