/*
 * Configures dosing tanks on a list page: the constructor connects the page's data source, edit
 * dialog and delete action to DosingData. Each successful add, edit or delete then calls changed()
 * to refresh network and meal state. The edit dialog checks input inside its save callback, which
 * returns a message to reject the input or an empty string once the record is saved.
 */
using LineCore;
using LineData;
using LineData.Models;
using System.Collections.Generic;

namespace LineMaster.V3
{
    /// <summary>
    /// 加药罐配置
    /// </summary>
    public partial class DosingTank : ItemPage
    {
        /// <summary>
        /// Each model property name is followed by its display label, in the order the dialog lists
        /// them, so the array has to keep this name/label pairing.
        /// </summary>
        static readonly string[] ROWS =
        {
            "No", "编号", "MainId", "主板", "InverterId", "变频", "Speed", "转速", "OutNum", "出料阀", "DeliverNum", "输送阀",
            "PumpNum", "输料泵", "Fly", "飞升", "DosingLock", "加药锁", "IsWater", "加水", "WaterInverterId", "加水变频",
            "WaterSpeed", "加水转速", "WaterPumpNum", "加水泵", "WaterNum", "加水阀", "RinsingNum", "冲洗阀",
            "ShowStatus", "首页显示", "StirNum", "搅拌阀"
        };

        public DosingTank()
        {
            InitializeComponent();
            Title = "加药罐";
            Source = () => DosingData.GetList();
            Edit = x =>
            {
                // A null item starts a fresh model, and both the dialog title and the Id test
                // below then treat it as new.
                DosingModel m = (DosingModel)x ?? new DosingModel();
                ItemSave frm = new ItemSave();
                frm.SetData(x == null ? "新增加药罐" : "编辑加药罐", () =>
                {
                    if (m.No == 0)
                        return "请输入编号";
                    // The model's own Id is passed along with the number, and saving stops with a
                    // message when ExistNo reports the number as taken.
                    if (DosingData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    // An Id above zero marks a stored record to update; a zero Id inserts a new
                    // one.
                    if (m.Id > 0)
                        DosingData.ToEdit(m);
                    else
                        DosingData.ToAdd(m);
                    changed();
                    return "";
                });
                // Only these properties get choice lists: main board and inverter choices come
                // from ComData by type, and the two flags use the yes/no list.
                frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                {
                    { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                    { "InverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "WaterInverterId", ItemSave.Coms(ComData.TYPE_INVERTER) },
                    { "IsWater", ItemSave.YES_NO },
                    { "ShowStatus", ItemSave.YES_NO },
                });
                frm.ShowDialog();
            };
            Delete = x =>
            {
                DosingData.ToDelete(((DosingModel)x).Id);
                changed();
                return "";
            };
        }

        /// <summary>
        /// Runs only after the database write has succeeded, first pushing the dosing update to
        /// NetManager and then regrouping in MealManager.
        /// </summary>
        private void changed()
        {
            NetManager.UpdateDosing();
            MealManager.UpdateGroup();
        }
    }
}
