/*
 * A borderless dialog that edits one communication record in place. The caller hands the record to
 * SetData, which sets the title, number, category and connection style. Setting the two selectors
 * fires their change handlers, which show or hide the serial-port, IP, port, baud-rate and brand
 * rows and copy the record's remaining fields into them. Numbers and the IP are typed on NumKey
 * pop-up keypads. On save the fields are written back into the same record, the record is added or
 * edited through ComData, and DeviceManager and NetManager are refreshed. The change handlers read
 * mData directly, so SetData must run before the selectors change.
 */
using DmUI;
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Windows.Forms;

namespace LineMaster
{
    public partial class ComSave : Form
    {
        public ComSave()
        {
            InitializeComponent();
            // Category entries come from ComData.COM_TYPE in order, so the selected index is the
            // value stored in ComType. The style list puts serial at index 0 and network at index
            // 1, which is what the SelectedIndex checks below expect.
            foreach (var item in ComData.COM_TYPE)
            {
                vComType.Items.Add(item);
            }

            vComStyle.Items.Add("串口");
            vComStyle.Items.Add("网口");

            freshCom();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // 开启双缓冲
                return cp;
            }
        }

        /// <summary>
        /// The record being edited. It is null until SetData is called. Saving changes this same
        /// object, so the caller's reference sees the saved values.
        /// </summary>
        private ComModel mData;

        private void vClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {

            }
        }

        private void ComSave_Load(object sender, EventArgs e)
        {

        }

        private void vSave_Click(object sender, EventArgs e)
        {
            if (mData == null)
            {
                return;
            }
            // vNo shows mData.No, so a new record with No 0 shows "0" and is rejected just below
            // until a number is picked.
            int vNum = int.Parse(vNo.Text);

            if (vNum == 0)
            {
                Toast2.Show("请选择编号");
                return;
            }

            if (ComData.IsNoExist(mData.Id, vNum))
            {
                Toast2.Show("编号已存在");
                return;
            }

            mData.No = vNum;
            mData.Com = vCom.Text;
            mData.ComType = vComType.SelectedIndex;

            mData.Ip = vIp.Text;
            // Port and baud text are parsed even when their rows are hidden. A hidden baud row
            // holds "0", so BaudRate is saved as 0 in that case.
            mData.Port = int.Parse(vPort.Text);
            mData.ComStyle = vComStyle.SelectedIndex;
            mData.BaudRate = int.Parse(vBaudRate.Text);

            // Only inverter and scale records keep a brand index. Every other type stores 0.
            if (mData.ComType == ComData.TYPE_INVERTER || mData.ComType == ComData.TYPE_SCALE)
            {
                mData.DeviceBrand = vDeviceBrand.SelectedIndex;
            }
            else
            {
                mData.DeviceBrand = 0;
            }

            // An Id above zero marks an existing record to update. Otherwise the record is new.
            if (mData.Id > 0)
            {
                ComData.ToEdit(mData);
            }
            else
            {
                ComData.ToAdd(mData);
            }

            DeviceManager.ChangeCom();
            NetManager.UpdateCom();
            this.Close();
        }

        public void SetData(LineData.Models.ComModel data)
        {
            this.mData = data;
            dataToView();
        }

        private void dataToView()
        {
            if (mData == null)
            {
                return;
            }

            if (mData.Id > 0)
            {
                vTitle.Text = "编辑通讯";
            }
            else
            {
                vTitle.Text = "新增通讯";
            }

            // Each assignment raises its change handler on the first selection. The category
            // handler runs while vComStyle is still unselected, so the baud row stays hidden until
            // the style handler runs next and decides with both values set.
            vComType.SelectedIndex = mData.ComType;
            vNo.Text = mData.No.ToString();
            vComStyle.SelectedIndex = mData.ComStyle;

            if (mData.Id > 0)
            {
                // The category of an existing record cannot be changed.
                vComType.Enabled = false;
            }
        }

        void freshCom()
        {

            // The list is rebuilt on every drop-down so newly attached ports appear. Index 0 is an
            // empty entry, which allows no port to be chosen.
            vCom.Items.Clear();
            vCom.Items.Add("");
            var ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (var item in ports)
            {
                vCom.Items.Add(item);
            }
        }

        private bool matchIP(string ip)
        {
            bool flag = false;
            if (!string.IsNullOrEmpty(ip))
            {
                flag = System.Text.RegularExpressions.Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
            }
            return flag;
        }

        private void vNo_Click(object sender, EventArgs e)
        {
            NumKey form = new NumKey();
            form.SetPlace(0);
            form.SetMax(999);
            form.SetMin(1);
            form.Ok += delegate (Control s, double w)
            {
                vNo.Text = w.ToString();
                form.Close();
            };
            form.ShowDialog();
        }

        private void vCom_DropDown(object sender, EventArgs e)
        {
            freshCom();
        }

        private void vComType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The baud row appears only for category 1 over serial, with 115200 as the default
            // when the record has no rate.
            if (vComType.SelectedIndex == 1 && vComStyle.SelectedIndex == 0)
            {
                vRateBox.Visible = true;
                vBaudRate.Text = mData.BaudRate == 0 ? "115200" : mData.BaudRate.ToString();
            }
            else
            {
                vRateBox.Visible = false;
                vBaudRate.Text = "0";
            }
            // Categories 2 and 3 each get a two-item brand list, so mData.DeviceBrand must be 0 or
            // 1 here. Returning early keeps the brand row visible.
            if (vComType.SelectedIndex == 2)
            {
                vBrand.Visible = true;
                vDeviceBrand.Items.Clear();
                vDeviceBrand.Items.Add("西门子");
                vDeviceBrand.Items.Add("丹佛斯");
                vDeviceBrand.SelectedIndex = mData.DeviceBrand;
                return;
            }
            if (vComType.SelectedIndex == 3)
            {
                vBrand.Visible = true;
                vDeviceBrand.Items.Clear();
                vDeviceBrand.Items.Add("柯力");
                vDeviceBrand.Items.Add("托力多");
                vDeviceBrand.SelectedIndex = mData.DeviceBrand;
                return;
            }
            vBrand.Visible = false;
        }

        private void vComStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vComStyle.SelectedIndex == 0)
            {
                vIpBox.Visible = false;
                vPortBox.Visible = false;
                vComBox.Visible = true;
            }
            else
            {
                vIpBox.Visible = true;
                vPortBox.Visible = true;
                vComBox.Visible = false;
            }

            // These fields are reloaded from mData on every style change, so unsaved edits to them
            // are lost when switching.
            vCom.Text = mData.Com;
            vIp.Text = mData.Ip;
            vPort.Text = mData.Port.ToString();

            // The baud decision is repeated here because it depends on both selections.
            if (vComType.SelectedIndex == 1 && vComStyle.SelectedIndex == 0)
            {
                vRateBox.Visible = true;
                vBaudRate.Text = mData.BaudRate == 0 ? "115200" : mData.BaudRate.ToString();
            }
            else
            {
                vRateBox.Visible = false;
                vBaudRate.Text = "0";
            }
        }

        private void vIp_Click(object sender, EventArgs e)
        {
            // The flag is set inside the keypad callback and checked after ShowDialog returns. The
            // error toast therefore appears after the keypad closes, and invalid input leaves vIp
            // unchanged.
            bool flag = true;
            NumKey form = new NumKey();
            form.SetSize(15);
            form.SetTextMode(true, false, "192.168.");
            form.TextOk += (Control s, string w) =>
            {
                if (matchIP(w))
                {
                    vIp.Text = w;
                }
                else
                {
                    flag = false;
                }
                form.Close();
            };
            form.ShowDialog();

            if (!flag)
            {
                Toast2.Show("IP格式错误");
            }
        }

        private void vPort_Click(object sender, EventArgs e)
        {
            // Ports are whole numbers from 10000 to 60000.
            setKeyboard(sender as Control, 0, 10000, 60000);
        }

        private void vBaudRate_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 0, 0, 115200);
        }

        /// <summary>
        /// The keypad starts at 0. The callback writes into whichever control Ok reports and writes
        /// nothing when that control is null.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey form = new NumKey();
            form.SetNum(0);
            form.SetPlace(place);
            form.SetMin(min);
            form.SetMax(max);
            form.SetControl(control);
            form.Ok += (Control s, double t) =>
            {
                if (s != null)
                {
                    s.Text = t.ToString();
                }
                form.Close();
            };
            form.ShowDialog();
        }
    }
}
