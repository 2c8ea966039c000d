/*
 * Shows a settings screen with a list of section labels on the left and a panel on the right that
 * holds one settings page at a time. On load the list is built and its first entry is selected.
 * Each selection disposes the current page and creates a new page for the chosen label. The list's
 * entries depend on the BRANCH_SWITCH config value and on MainV2.IsWorkMode, and the parameter
 * page can ask for the list to be rebuilt.
 */
namespace LineMaster.V3
{
    using LineMaster.V2;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public class SettingMenu : UserControl
    {
        /// <summary>
        /// Each label is both the text shown in the list and the key that
        /// vMenu_SelectedIndexChanged compares against to choose a page.
        /// </summary>
        public const string LABEL_COM = "通讯配置";
        public const string LABEL_GROUP = "分组配置";
        public const string LABEL_TANK = "搅拌罐配置";
        public const string LABEL_BRANCH = "分路配置";
        public const string LABEL_OPT = "操作配置";
        public const string LABEL_PARAM = "参数配置";
        public const string LABEL_TEST_MEAL = "分餐调试";
        public const string LABEL_TEST_FUNC = "功能调试";
        public const string LABEL_SYS = "系统设置";
        public const string LABEL_ASCENT = "回水罐配置";
        public const string LABEL_FERMENT = "发酵罐配置";
        public const string LABEL_DOSING = "加药罐配置";
        public const string LABEL_TOWER = "料塔配置";
        public const string LABEL_SWITCH = "分路切换";

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // Composited painting draws the control and its children together, which reduces
                // flicker when pages are swapped.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        private IContainer components;
        private ListBox vMenu;
        private Panel vContent;
        private String mTitle = string.Empty;

        public SettingMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entries are added in a fixed order, and index selects by position, so 0 is always
        /// LABEL_PARAM. The positions of later entries shift with the two conditional blocks.
        /// </summary>
        private void freshMenu(int index)
        {
            vMenu.Items.Clear();
            vMenu.Items.Add(LABEL_PARAM);
            vMenu.Items.Add(LABEL_COM);
            vMenu.Items.Add(LABEL_GROUP);
            vMenu.Items.Add(LABEL_TANK);
            vMenu.Items.Add(LABEL_FERMENT);
            vMenu.Items.Add(LABEL_BRANCH);
            // Boolean.Parse throws if the stored value is not "True" or "False"
            // (case-insensitive).
            if (Boolean.Parse(LineData.ConfigData.GetOne("BRANCH_SWITCH")))
                vMenu.Items.Add(LABEL_SWITCH);
            vMenu.Items.Add(LABEL_OPT);
            if (MainV2.IsWorkMode)
            {
                vMenu.Items.Add(LABEL_TEST_MEAL);
                vMenu.Items.Add(LABEL_TEST_FUNC);
            }
            vMenu.Items.Add(LABEL_SYS);

            // The selection is -1 after Clear, so setting any valid index raises
            // SelectedIndexChanged, which loads that page. An index out of range throws.
            vMenu.SelectedIndex = index;
        }

        private void SettingMenu_Load(object sender, EventArgs e)
        {
            freshMenu(0);
        }

        private void vMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            string label = vMenu.SelectedItem as String;
            // Guards against events raised while there is no selection.
            if (label == null)
                return;

            // Controls.Clear only detaches the old page, so it is disposed here first.
            foreach (Control x in vContent.Controls)
            {
                x.Dispose();
            }
            vContent.Controls.Clear();

            UserControl uc = null;
            if (label == LABEL_COM)
                uc = new ComV3();
            else if (label == LABEL_GROUP)
                uc = new GroupConfig();
            else if (label == LABEL_TANK)
                uc = new Tank();
            else if (label == LABEL_OPT)
                uc = new OptV3();
            else if (label == LABEL_BRANCH)
                uc = new BranchV3();
            else if (label == LABEL_SWITCH)
                uc = new BranchSwitch();
            else if (label == LABEL_PARAM)
                uc = new ParamV3 { ChangeMenu = () => freshMenu(0) };
            else if (label == LABEL_TEST_MEAL)
                uc = new MealTestV3();
            else if (label == LABEL_SYS)
                uc = new SysConfig();
            else if (label == LABEL_TEST_FUNC)
                uc = new FuncTestV3();
            else if (label == LABEL_ASCENT)
                uc = new AscentTank();
            else if (label == LABEL_FERMENT)
                uc = new FermentTank();
            else if (label == LABEL_DOSING)
                uc = new DosingTank();
            else if (label == LABEL_TOWER)
                uc = new Tower();

            // The page fills the panel, and the transparent background lets the parent's
            // background show through.
            uc.Dock = DockStyle.Fill;
            uc.BackColor = Color.Transparent;
            vContent.Controls.Add(uc);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// vMenu is added last, so it docks first at the left edge, 160 pixels wide, and vContent
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.vMenu = new System.Windows.Forms.ListBox();
            this.vContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // vMenu
            // 
            this.vMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.vMenu.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMenu.FormattingEnabled = true;
            this.vMenu.ItemHeight = 31;
            this.vMenu.Location = new System.Drawing.Point(0, 0);
            this.vMenu.Name = "vMenu";
            this.vMenu.Size = new System.Drawing.Size(160, 800);
            this.vMenu.TabIndex = 0;
            this.vMenu.SelectedIndexChanged += new System.EventHandler(this.vMenu_SelectedIndexChanged);
            // 
            // vContent
            // 
            this.vContent.BackColor = System.Drawing.Color.Transparent;
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(160, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(740, 800);
            this.vContent.TabIndex = 1;
            // 
            // SettingMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vMenu);
            this.DoubleBuffered = true;
            this.Name = "SettingMenu";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.SettingMenu_Load);
            this.ResumeLayout(false);
        }
    }
}
