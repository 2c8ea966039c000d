/*
 * Polls data on a UI timer and shows it as cards in two flow panels. vTop gets fixed sections in
 * order: group, tank, tank detail, filter, ferment, dosing and tower cards. vBranch gets either
 * one card per branch or a single card picked through a BranchTop selector in vBranchTab,
 * depending on the BRANCH_VIEW setting. The first successful tick builds the cards, and later
 * ticks only update them by position. Any exception clears mHasInit, so the next tick disposes
 * everything and rebuilds.
 */
using LineData;
using LineData.Models;
using LineMaster.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 发酵页面
    /// </summary>
    public partial class MealRun : UserControl
    {
        /// <summary>Gets the create params.</summary>
        /// <value>The create params.</value>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which has Windows paint this control and its
                // children in one off-screen pass, so the five refreshes per second don't flicker
                // card by card.
                cp.ExStyle |= 0x02000000; //添加双缓存
                return cp;
            }
        }

        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so MTimer_Tick can touch controls
        /// directly.
        /// </summary>
        Timer mTimer;
        /// <summary>
        /// False means the next tick disposes and recreates every card; it is set true only after a
        /// full pass succeeds.
        /// </summary>
        bool mHasInit = false;
        List<TankModel> mTankList;
        List<BranchModel> mBranchList;
        List<TowerModel> mTowerList;
        List<TankGroupModel> mTankGroup;
        List<AscentModel> mAscentList;
        List<FermentModel> mFermentList;
        List<DosingModel> mDosingList;
        /// <summary>
        /// The BranchTop index shown by the last tab-mode pass. Starting at -1 makes the first pass
        /// create the BranchCard.
        /// </summary>
        int mBranchIndex = -1;
        /// <summary>
        /// 1 selects tab mode, with one branch card switched by BranchTop; any other value lists
        /// every branch.
        /// </summary>
        int mIsBranchTab = 0;
        /// <summary>
        /// 初始化
        /// </summary>
        public MealRun()
        {
            InitializeComponent();
            // Removes the sample cards placed by the designer, so the panels hold only cards built
            // by the tick.
            this.vTop.Controls.Clear();
            this.vBranch.Controls.Clear();
        }
        /// <summary>发酵页面 Load</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MealRun_Load(object sender, EventArgs e)
        {
            // Read once at load, so a change to BRANCH_VIEW takes effect only when the page is
            // loaded again.
            mIsBranchTab = int.Parse(ConfigData.GetOne("BRANCH_VIEW"));
            mTimer = new Timer();
            mTimer.Tick += MTimer_Tick;
            // At 200 ms every tick re-queries all seven lists.
            mTimer.Interval = 200;
            mTimer.Start();
            // Stops the timer with the control, so ticks no longer reach disposed cards.
            this.Disposed += MealRun_Disposed;
        }
        /// <summary>处置 Handles the Disposed event of the MealRun control.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MealRun_Disposed(object sender, EventArgs e)
        {
            mTimer.Stop();
        }
        /// <summary>Handles the Tick event of the MTimer control.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Rebuild pass: old cards are disposed so each section's cards start again at
                // index 0.
                if (!mHasInit)
                {
                    ClearAndDispose(this.vTop.Controls);
                    ClearAndDispose(this.vBranch.Controls);
                }
                // All lists are refetched every tick. If a list has grown, indexing past the built
                // cards throws, and the catch schedules a rebuild.
                mTankGroup = TankGroupData.GetList(null);
                mTankList = TankData.GetList(0);
                mBranchList = BranchData.GetList(null);
                mAscentList = AscentData.GetByShow();
                mTowerList = TowerData.GetList(null);
                mFermentList = FermentData.GetByShow();
                mDosingList = DosingData.GetByShow();
                //P1>组
                for (int i = 0; i < mTankGroup.Count; i++)
                {
                    if (!mHasInit)
                    {
                        MealCard card = new MealCard();
                        vTop.Controls.Add(card);
                    }
                    (vTop.Controls[i] as MealCard).UpdateView(mTankGroup[i].Id, mTankGroup[i].No);
                }
                // pindex is where the next section starts in vTop.Controls. With 2 groups, 3 tanks
                // and 1 shown tank, groups fill 0–1, tank cards 2–4, the detail card 5, and filter
                // cards start at 6.
                int pindex = mTankGroup.Count;
                //P2>T000
                for (int i = 0; i < mTankList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        TankCard card = new TankCard();
                        // Hooked only when the card is created, so each card keeps a single
                        // handler across updates.
                        card.OpenFunc += Item_OpenFunc;
                        vTop.Controls.Add(card);
                    }
                    (vTop.Controls[i + pindex] as TankCard).UpdateView(mTankList[i]);
                }
                // Counts only shown tanks, so the size of this section follows the ShowStatus
                // flags, not the tank count.
                int p2 = 0;
                pindex += mTankList.Count;
                //P3>T000
                for (int i = 0; i < mTankList.Count; i++)
                {
                    if (mTankList[i].ShowStatus == 1)
                    {
                        if (!mHasInit)
                        {
                            TankCard2 card = new TankCard2();
                            vTop.Controls.Add(card);
                        }
                        (vTop.Controls[p2 + pindex] as TankCard2).UpdateView(mTankList[i]);
                        p2++;
                    }
                }
                pindex += p2;
                //P4>滤板
                for (int i = 0; i < mAscentList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        AscentCard card = new AscentCard();
                        vTop.Controls.Add(card);
                    }
                    (vTop.Controls[i + pindex] as AscentCard).UpdateView(mAscentList[i]);
                }
                pindex += mAscentList.Count;
                //P5>发酵
                for (int i = 0; i < mFermentList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        FermentCard2 card = new FermentCard2();
                        vTop.Controls.Add(card);
                    }
                    (vTop.Controls[i + pindex] as FermentCard2).UpdateView(mFermentList[i]);
                }
                pindex += mFermentList.Count;
                //P6>加药
                for (int i = 0; i < mDosingList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        DosingCard2 card = new DosingCard2();
                        vTop.Controls.Add(card);
                    }
                    (vTop.Controls[i + pindex] as DosingCard2).UpdateView(mDosingList[i]);
                }
                pindex += mDosingList.Count;
                //P7》水池
                for (int i = 0; i < mTowerList.Count; i++)
                {
                    if (!mHasInit)
                    {
                        TowerCard card = new TowerCard();
                        vTop.Controls.Add(card);
                    }
                    (vTop.Controls[i + pindex] as TowerCard).UpdateView(mTowerList[i]);
                }
                //P8 BranchCard
                if (mIsBranchTab == 1)
                {
                    // With no branches, tab mode adds nothing and leaves vBranch as it is.
                    if (mBranchList.Count > 0)
                    {
                        if (!mHasInit)
                        {
                            // Clearing first keeps the BranchTop at index 0, where the lookup
                            // below expects it.
                            ClearAndDispose(vBranchTab.Controls);
                            BranchTop b = new BranchTop();
                            b.SetData(mBranchList);
                            vBranchTab.Controls.Add(b);
                        }
                        var bt = vBranchTab.Controls[0] as BranchTop;
                        // The card is replaced when the selection changes, or when the panel is
                        // empty after the constructor cleared it.
                        if (mBranchIndex != bt.SelectedIndex || vBranch.Controls.Count == 0)
                        {
                            this.vBranch.Controls.Clear();
                            this.vBranch.Controls.Add(new BranchCard());
                            mBranchIndex = bt.SelectedIndex;
                        }
                        (vBranch.Controls[0] as BranchCard).UpdateView(mBranchList[bt.SelectedIndex]);
                    }
                }
                else
                {
                    // List mode has one BranchCard per branch, in list order.
                    for (int i = 0; i < mBranchList.Count; i++)
                    {
                        if (!mHasInit)
                        {
                            vBranch.Controls.Add(new BranchCard());                            
                        }
                        (vBranch.Controls[i] as BranchCard).UpdateView(mBranchList[i]);
                    }
                }
                // Reached only if every section updated without throwing.
                mHasInit = true;
            }
            catch (Exception)
            { 
                // The exception is swallowed. The only effect is a full rebuild on the next tick,
                // which repeats each 200 ms while the error persists.
                mHasInit = false;
            }
        }
        /// <summary>
        /// Item_OpenFunc[罐body双击打开对应窗口]
        /// </summary>
        /// <param name="arg1"></param>
        void Item_OpenFunc(TankModel arg1)
        {
            // Gets the branch list from the latest tick.
            var frm = new TankFunc(arg1, mBranchList);
            frm.ShowDialog();
        }
        /// <summary>
        /// Disposes every control in the collection, which also removes it, so a rebuild leaves no
        /// stale cards behind.
        /// </summary>
        private static void ClearAndDispose(Control.ControlCollection controls)
        {
            // Goes backward because disposing a control removes it from the collection, which
            // shifts the indexes of the controls after it.
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                controls[i].Dispose();
            }
        }
    }
}
