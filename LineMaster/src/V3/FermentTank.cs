/*
 * Configures fermentation tanks on a list page backed by FermentData, following the same flow as
 * the dosing page. The edit dialog's save callback checks that the number is set and unique, then
 * updates or inserts the record. After any change, changed() notifies NetManager and MealManager.
 * Compared with dosing, the rows add inflow and washing settings and a link to one stirring tank.
 */
using LineCore;
using LineData;
using LineData.Models;
using System.Collections.Generic;

namespace LineMaster.V3
{
    /// <summary>
    /// 发酵罐配置
    /// </summary>
    public partial class FermentTank : ItemPage
    {
        /// <summary>
        /// Name/label pairs in dialog order; TankId links this fermentation tank to a stirring
        /// tank.
        /// </summary>
        static readonly string[] ROWS =
        {
            "No", "编号", "MainId", "主板", "InverterId", "变频", "Speed", "转速", "OutNum", "出料阀", "DeliverNum", "输送阀",
            "PumpNum", "输料泵", "Fly", "飞升", "FermentLock", "发酵锁", "IsWater", "酵罐加水", "WaterInverterId", "加水变频",
            "WaterSpeed", "加水转速", "WaterPumpNum", "加水泵", "WaterNum", "加水阀", "MainWaterNum", "主板加水阀", "RinsingNum", "冲洗阀",
            "IsIn", "酵罐进酵", "InNum", "进酵阀", "MainInNum", "主板进酵阀", "InSpeed", "进酵转速", "WashWeight", "清洗水量",
            "MinMake", "最小制作量(kg)", "IsLotIn", "分批进酵", "TankId", "搅拌罐", "ShowStatus", "首页显示", "StirNum", "搅拌阀"
        };

        public FermentTank()
        {
            InitializeComponent();
            Title = "发酵罐";
            Source = () => FermentData.GetList();
            Edit = x =>
            {
                // A null item means a new record; the cast and the Id check below rely on this.
                FermentModel m = (FermentModel)x ?? new FermentModel();
                ItemSave frm = new ItemSave();
                frm.SetData(x == null ? "新增发酵罐" : "编辑发酵罐", () =>
                {
                    if (m.No == 0)
                        return "请输入编号";
                    // The number must be nonzero and unique; the model's own Id is passed with it.
                    if (FermentData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    // Id above zero updates the stored row, otherwise a new row is inserted.
                    if (m.Id > 0)
                        FermentData.ToEdit(m);
                    else
                        FermentData.ToAdd(m);
                    changed();
                    return "";
                });
                // The stirring tank choices are read each time the dialog opens. They are keyed by
                // tank Id and labelled by number, so a tank with Id 7 and No 2 appears as 搅拌罐2.
                frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                {
                    { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                    { "InverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "WaterInverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "IsWater", ItemSave.YES_NO },
                    { "IsIn", ItemSave.YES_NO },
                    { "IsLotIn", ItemSave.YES_NO },
                    { "TankId", ItemSave.Items(TankData.GetList(0), t => t.Id, t => "搅拌罐" + t.No) },
                    { "ShowStatus", ItemSave.YES_NO },
                });
                frm.ShowDialog();
            };
            // Deletes by Id and notifies the managers in the same order as a save.
            Delete = x =>
            {
                FermentData.ToDelete(((FermentModel)x).Id);
                changed();
                return "";
            };
        }

        /// <summary>
        /// Pushes the fermentation update to NetManager first, then regroups in MealManager.
        /// </summary>
        private void changed()
        {
            NetManager.UpdateFerment();
            MealManager.UpdateGroup();
        }
    }
}
