/*
 * Hosts the designer-built grid of settings cards and, once loaded, calls InitView on the network,
 * system, error, Ws and sample cards; the other cards get no such call here.
 */
using HZH_Controls.Controls;
using LineMaster.Controls;
using LineZenvovan;
using System;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

namespace LineMaster
{
    public partial class SysConfig : UserControl
    {

        public SysConfig()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting double-buffers this control and its children together,
                // cutting flicker when the cards redraw.
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED 
                return cp;
            }
        }

        /// <summary>
        /// Runs through the Load event wired in InitializeComponent, so every card already exists.
        /// </summary>
        private void SysConfig_Load(object sender, EventArgs e)
        {
            vNet.InitView();
            vSys.InitView();
            vError.InitView();
            vWs.InitView();

            vSample.InitView();
        }
    }
}
