using DmUI;
using LineCore;
using LineData;
using LineUI;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class PasswordCard : UserControl
    {
        public PasswordCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores vNew as the settings password only when vOld matches the stored value exactly
        /// (case-sensitive) and vNew is not empty and differs from it. Each failure shows a toast
        /// and writes nothing.
        /// </summary>
        private void vUpdate_Click(object sender, EventArgs e)
        {
            string pwd = ConfigData.GetOne("SETTING_PWD");
            if (pwd != vOld.Text)
            {
                Toast2.Show("原密码错误");
                return;
            }
            if (string.IsNullOrEmpty(vNew.Text))
            {
                Toast2.Show("请输入新密码");
                return;
            }
            // Compares against the stored value, which equals vOld at this point.
            if (pwd == vNew.Text)
            {
                Toast2.Show("密码相同");
                return;
            }
            ConfigData.UpdateValue("SETTING_PWD", vNew.Text);
            NetManager.UpdateConfig();
            Toast2.Show("保存成功");
        }

        private void vOld_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetTextMode(true, false, "");
            key.TextOk += (s, t) =>
            {
                vOld.Text = t;
                key.Close();
            };
            key.ShowDialog();
        }

        private void vNew_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetTextMode(true, false, "");
            key.TextOk += (s, t) =>
            {
                vNew.Text = t.ToString();
                key.Close();
            };
            key.ShowDialog();
        }
    }
}
