/*
 * A white card with a title bar, a clickable "more" picture and a flow panel of log entries.
 * SetDetail empties the panel, adds four LogItem entries that share one image resource and carry
 * fixed text and times, then hides the empty-state label vNo. Clicking vMore calls the MoreEvent
 * delegate, if the host has assigned one. The constructor must run InitializeComponent before
 * SetDetail, because SetDetail uses the controls it creates.
 */
using LineData;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public class FermentCard : UserControl
    {
        /// <summary>
        /// A public delegate field rather than an event, so a host can replace or call it directly;
        /// while it is null, clicks on vMore do nothing.
        /// </summary>
        public System.Action MoreEvent;
        private IContainer components;
        private Panel vLine;
        private Panel vTop;
        private Label vTitle;
        private PictureBox vMore;
        private FlowLayoutPanel vDetail;
        private Label vNo;

        public FermentCard()
        {
            InitializeComponent();
        }

        public void SetDetail()
        {
            // Emptying first means repeated calls replace the entries rather than adding a second
            // set.
            vDetail.Controls.Clear();
            // ShowTime comes from DateTime.ToString(), so its format follows the current culture.
            vDetail.Controls.Add(new LogItem()
            {
                LabelImage = Properties.Resources.细菌,
                ShowText = "罐[2]加5.2KG发酵水",
                ShowTime = new DateTime(2022, 06, 04, 13, 00, 00).ToString()
            });
            vDetail.Controls.Add(new LogItem()
            {
                LabelImage = Properties.Resources.细菌,
                ShowText = "罐[1]加5.1KG发酵水",
                ShowTime = new DateTime(2022, 06, 04, 13, 00, 00).ToString()
            });
            vDetail.Controls.Add(new LogItem()
            {
                LabelImage = Properties.Resources.细菌,
                ShowText = "罐[2]加5.2KG发酵水",
                ShowTime = new DateTime(2022, 06, 04, 08, 00, 00).ToString()
            });
            vDetail.Controls.Add(new LogItem()
            {
                LabelImage = Properties.Resources.细菌,
                ShowText = "罐[1]加5.1KG发酵水",
                ShowTime = new DateTime(2022, 06, 04, 08, 00, 00).ToString()
            });
            // Nothing in this class shows vNo again once it is hidden.
            vNo.Visible = false;
        }

        private void vMore_Click(object sender, EventArgs e)
        {
            MoreEvent?.Invoke();
        }

        /// <summary>
        /// components is released only on explicit disposal; base.Dispose then disposes the child
        /// controls.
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vMore = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.vNo = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMore)).BeginInit();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(400, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vMore);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(400, 50);
            this.vTop.TabIndex = 0;
            // 
            // vMore
            // 
            this.vMore.BackgroundImage = Properties.Resources.more;
            this.vMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMore.Location = new System.Drawing.Point(356, 7);
            this.vMore.Name = "vMore";
            this.vMore.Size = new System.Drawing.Size(36, 36);
            this.vMore.TabIndex = 1;
            this.vMore.TabStop = false;
            this.vMore.Click += new System.EventHandler(this.vMore_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(112, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "发酵水用量";
            // 
            // vDetail
            // 
            this.vDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vDetail.Location = new System.Drawing.Point(0, 51);
            this.vDetail.Name = "vDetail";
            this.vDetail.Size = new System.Drawing.Size(400, 249);
            this.vDetail.TabIndex = 143;
            // 
            // vNo
            // 
            this.vNo.AutoSize = true;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.Black;
            this.vNo.Location = new System.Drawing.Point(154, 155);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(92, 27);
            this.vNo.TabIndex = 146;
            this.vNo.Text = "暂无记录";
            // 
            // FermentCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.vDetail);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "FermentCard";
            this.Size = new System.Drawing.Size(400, 300);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
