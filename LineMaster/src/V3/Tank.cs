/*
 * Sets up tank configuration by filling in the ItemPage hooks: Title, Source, Edit and Delete.
 * Edit opens an ItemSave dialog built from ROWS and from option lists for the id and flag fields.
 * The save closure checks the number, writes the row, and calls changed. Delete also calls
 * changed, so NetManager.UpdateTank and MealManager.UpdateGroup run after every successful write.
 */
using LineCore;
using LineData;
using LineData.Models;
using System.Collections.Generic;
using System.Linq;

namespace LineMaster.V3
{
    /// <summary>
    /// 搅拌罐配置
    /// </summary>
    public partial class Tank : ItemPage
    {
        /// <summary>
        /// The entries come in pairs: a TankModel property name, then its display label. The list
        /// must keep an even length, and the option dictionary keys in Edit must match these
        /// property names.
        /// </summary>
        static readonly string[] ROWS =
        {
            "No", "编号", "GroupId", "搅拌组", "MainId", "主板", "ScaleId", "称重", "InverterId", "输料变频",
            "WaterInverterId", "加水变频", "StirInverterId", "搅拌变频", "StirSpeed", "搅拌转速", "StirTransport", "输料转速",
            "MaxWeight", "量程(kg)", "ShowStatus", "首页显示", "OutNum", "排气阀", "CleanNum", "无杂水阀", "WaterNum", "加水阀",
            "BackNum", "回流阀", "TransportNum", "输料阀", "RinsingNum", "冷水阀", "HotNum", "热水阀", "CageNum", "出筐阀",
            "InNum", "入货阀", "StirNum", "搅拌阀", "PumpNum", "输料泵", "WaterPumpNum", "回流泵", "LoopNum", "循环泵",
            "DrawNum", "出货泵", "DredgeNum", "疏通1", "Dredge2Num", "疏通2", "ExpelNum", "应急排杂", "IsCreaming", "乳化做法",
            "CreamingPumpNum", "乳化泵", "CreamingNum", "乳化阀", "WaterFly", "加水飞升(kg)", "ChargeClean", "加料飞升比例",
            "ChargeCleanMax", "加料最大比例", "WaterLock", "加水锁", "ChargeLock", "加料锁", "AscentId", "回水罐",
            "FermentId", "发酵罐", "DosingId", "加药罐", "Temp", "温度", "Ph", "PH"
        };

        public Tank()
        {
            InitializeComponent();
            Title = "搅拌罐";
            Source = () => TankData.GetList(0);
            // A null x means a new tank is being added. Otherwise x is the grid row being edited.
            Edit = x =>
            {
                // GetList leaves some columns out, so an edit starts from the full row.
                TankModel m = x == null ? new TankModel() : TankData.Gets().First(t => t.Id == ((TankModel)x).Id);
                ItemSave frm = new ItemSave();
                // The closure runs when the dialog saves. A non-empty return is a message shown
                // for failed validation. The empty string is returned only after TankData has been
                // written.
                frm.SetData(x == null ? "新增搅拌罐" : "编辑搅拌罐", () =>
                {
                    // A number of 0 is rejected, so a new tank with no number entered cannot be
                    // saved.
                    if (m.No == 0)
                        return "请输入编号";
                    if (TankData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    if (m.Id > 0)
                        TankData.ToEdit(m);
                    else
                        TankData.ToAdd(m);
                    changed();
                    return "";
                });
                // Each key turns the named field into a pick list of id/label pairs instead of
                // free input. IsCreaming stores 0 or 1.
                frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                {
                    { "GroupId", ItemSave.Items(TankGroupData.GetList(), t => t.Id, t => "搅拌组" + t.No) },
                    { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                    { "ScaleId", ItemSave.Coms(ComData.TYPE_SCALE) },
                    { "InverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "WaterInverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "StirInverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "ShowStatus", ItemSave.YES_NO },
                    { "IsCreaming", new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "按水"), new KeyValuePair<int, string>(1, "按料") } },
                    { "AscentId", ItemSave.Items(AscentData.GetList(), t => t.Id, t => "回水罐" + t.No) },
                    { "FermentId", ItemSave.Items(FermentData.GetList(), t => t.Id, t => "发酵罐" + t.No) },
                    { "DosingId", ItemSave.Items(DosingData.GetList(), t => t.Id, t => "加药罐" + t.No) },
                });
                frm.ShowDialog();
            };
            Delete = x =>
            {
                // The row is removed by Id before changed runs, so both managers reload without
                // it.
                TankData.ToDelete(((TankModel)x).Id);
                changed();
                return "";
            };
        }

        private void changed()
        {
            NetManager.UpdateTank();
            MealManager.UpdateGroup();
        }
    }
}
