/*
 * Manages return-water tank records in an ItemPage list: Source loads them, Edit opens an ItemSave
 * form for a new or existing tank, and Delete removes one. Each successful save or delete then
 * calls changed so the network and meal groups are refreshed.
 */
using LineCore;
using LineData;
using LineData.Models;
using System.Collections.Generic;

namespace LineMaster.V3
{
    /// <summary>
    /// 回水罐配置
    /// </summary>
    public partial class AscentTank : ItemPage
    {
        /// <summary>
        /// Alternates a model property name with its display label, so entries must stay in pairs.
        /// </summary>
        static readonly string[] ROWS =
        {
            "No", "编号", "MainId", "主板", "ScaleId", "称重", "InverterId", "变频", "WaterInverterId", "水变频",
            "SignalId", "信号", "Addr", "信号地址", "OutNum", "出料阀", "CleanNum", "清洗阀", "WaterNum", "进水阀",
            "RinsingNum", "冲洗阀", "FillNum", "补料阀", "LoopNum", "循环阀", "PushNum", "推送阀", "TransportNum", "输料阀",
            "BackNum", "返回阀", "ExpelNum", "排水阀", "StirNum", "搅拌阀", "PumpNum", "上料泵", "WaterPumpNum", "水泵",
            "MaxWeight", "量程(kg)", "ShowStatus", "首页显示", "IsClean", "回罐清洗", "IsWater", "回罐加水", "IsReflux", "回罐回流",
            "HighLow", "高低位", "Temp", "温度", "Ph", "PH"
        };

        public AscentTank()
        {
            InitializeComponent();
            Title = "回水罐";
            Source = () => AscentData.GetList();
            Edit = x =>
            {
                // A null row means adding: the form edits a fresh model, and x is used only to
                // choose the title.
                AscentModel m = (AscentModel)x ?? new AscentModel();
                ItemSave frm = new ItemSave();
                frm.SetData(x == null ? "新增回水罐" : "编辑回水罐", () =>
                {
                    // An empty string reports success and any other text is the error; a number of
                    // 0 counts as not entered.
                    if (m.No == 0)
                        return "请输入编号";
                    if (AscentData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    // An Id above 0 marks a stored tank to update; otherwise the model is
                    // inserted.
                    if (m.Id > 0)
                        AscentData.ToEdit(m);
                    else
                        AscentData.ToAdd(m);
                    changed();
                    return "";
                });
                // Fields named here get fixed options: boards filtered by communication type, or
                // yes/no.
                frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                {
                    { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                    { "ScaleId", ItemSave.Coms(ComData.TYPE_SCALE) },
                    { "InverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "WaterInverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "SignalId", ItemSave.Coms(ComData.TYPE_SIGNAL) },
                    { "ShowStatus", ItemSave.YES_NO },
                    { "IsClean", ItemSave.YES_NO },
                    { "IsWater", ItemSave.YES_NO },
                    { "IsReflux", ItemSave.YES_NO },
                });
                frm.ShowDialog();
            };
            Delete = x =>
            {
                AscentData.ToDelete(((AscentModel)x).Id);
                changed();
                return "";
            };
        }

        /// <summary>
        /// Runs after each successful save and each delete, so the network and meal grouping pick
        /// up the changed tanks.
        /// </summary>
        private void changed()
        {
            NetManager.UpdateAscent();
            MealManager.UpdateGroup();
        }
    }
}
