/*
 * Maps one row of the SqlSugar table tank onto a plain class so the ORM can read and write a
 * tank's wiring and settings. Signed integer id columns link the tank to other records, such as
 * the main controller, the inverters, the scale and the helper tanks. Unsigned fields hold the
 * numbers assigned to each valve and pump. Properties marked IsIgnore are not columns: SqlSugar
 * leaves them out of inserts and queries, so any related objects or group number they carry must
 * be assigned by code after loading.
 */
using System.Collections.Generic;
using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// SugarTable fixes the table name as tank independently of the class name, so renaming the
    /// class does not move the data.
    /// </summary>
    [SugarTable("tank")]
    public class TankModel
    {
        /// <summary>
        /// Identity primary key: the database generates Id when a row is inserted, and SqlSugar
        /// leaves identity columns out of the insert, so a value set beforehand is not written.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        [SugarColumn(IsNullable = true)]
        public int No { get; set; } // 编号，如1001是第一条线第一个罐子

        [SugarColumn(IsNullable = true)]
        public int GroupId { get; set; } // 罐线

        [SugarColumn(IsNullable = true)]
        public int MainId { get; set; } // 总调

        [SugarColumn(IsNullable = true)]
        public int InverterId { get; set; } // 变频

        [SugarColumn(IsNullable = true)]
        public int ScaleId { get; set; } // 称重

        [SugarColumn(IsNullable = true)]
        public int WaterInverterId { get; set; } // 加水变频

        /// <summary>
        /// The valve and pump numbers from here down to ExpelNum are unsigned, unlike the signed
        /// device ids above, so they cannot hold negative values.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint OutNum { get; set; } // 排气阀

        [SugarColumn(IsNullable = true)]
        public uint CleanNum { get; set; } // 无杂水

        [SugarColumn(IsNullable = true)]
        public uint WaterNum { get; set; } // 加水阀

        [SugarColumn(IsNullable = true)]
        public uint BackNum { get; set; } // 回流阀

        [SugarColumn(IsNullable = true)]
        public uint TransportNum { get; set; } // 输料阀

        [SugarColumn(IsNullable = true)]
        public uint RinsingNum { get; set; } // 冷水阀

        [SugarColumn(IsNullable = true)]
        public uint HotNum { get; set; } // 热水阀

        [SugarColumn(IsNullable = true)]
        public uint CageNum { get; set; } // 出筐阀

        [SugarColumn(IsNullable = true)]
        public uint InNum { get; set; } // 入货阀

        [SugarColumn(IsNullable = true)]
        public uint StirNum { get; set; } // 搅拌阀

        [SugarColumn(IsNullable = true)]
        public int StirInverterId { get; set; } // 搅拌变频

        /// <summary>
        /// StirSpeed and StirTransport are plain int settings stored on the tank row, not ids of
        /// other records.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int StirSpeed { get; set; } // 搅拌转速

        [SugarColumn(IsNullable = true)]
        public int StirTransport { get; set; } // 输料转速

        [SugarColumn(IsNullable = true)]
        public uint PumpNum { get; set; } // 输料泵

        [SugarColumn(IsNullable = true)]
        public uint WaterPumpNum { get; set; } // 回流泵

        [SugarColumn(IsNullable = true)]
        public uint LoopNum { get; set; } // 循环泵

        [SugarColumn(IsNullable = true)]
        public uint DrawNum { get; set; } // 出货泵

        [SugarColumn(IsNullable = true)]
        public uint DredgeNum { get; set; } // 疏通1

        [SugarColumn(IsNullable = true)]
        public uint Dredge2Num { get; set; } // 疏通2

        [SugarColumn(IsNullable = true)]
        public uint ExpelNum { get; set; } // 应急排杂

        /// <summary>
        /// Only the values 0 and 1 are described, but the int type does not rule out other values.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsCreaming { get; set; } // 乳化做法 0 按水做比例 1 按料做比例

        [SugarColumn(IsNullable = true)]
        public uint CreamingPumpNum { get; set; } // 乳化泵

        [SugarColumn(IsNullable = true)]
        public uint CreamingNum { get; set; } // 乳化阀

        [SugarColumn(IsNullable = true)]
        public int ShowStatus { get; set; }

        [SugarColumn(IsNullable = true)]
        public double MaxWeight { get; set; }

        [SugarColumn(IsNullable = true)]
        public double LastWeight { get; set; }

        [SugarColumn(IsNullable = true)]
        public double WaterFly { get; set; } // 加水飞升水量

        /// <summary>
        /// ChargeClean and ChargeCleanMax are separate columns, and nothing in this class keeps
        /// ChargeClean at or below ChargeCleanMax.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public double ChargeClean { get; set; } // 加料飞升比例

        [SugarColumn(IsNullable = true)]
        public double ChargeCleanMax { get; set; } // 加料最大比例

        /// <summary>
        /// AscentId through RinsingId hold ids of related tanks. Only the first four have a
        /// matching ignored object property below; RinsingId has none.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int AscentId { get; set; } // 回水罐

        [SugarColumn(IsNullable = true)]
        public int FermentId { get; set; } // 发酵罐

        [SugarColumn(IsNullable = true)]
        public int DosingId { get; set; } // 加药罐

        [SugarColumn(IsNullable = true)]
        public int HotId { get; set; } // 热水罐

        [SugarColumn(IsNullable = true)]
        public int RinsingId { get; set; } // 冷水罐

        /// <summary>
        /// Not a column, so it stays null after a query until code assigns it. Changing it does not
        /// update AscentId, and saving the tank does not save it.
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "回水罐")]
        public AscentModel Ascent { get; set; }

        [SugarColumn(IsIgnore = true, ColumnDescription = "发酵罐")]
        public FermentModel Ferment { get; set; }

        [SugarColumn(IsIgnore = true, ColumnDescription = "加药罐")]
        public DosingModel Dosing { get; set; }

        [SugarColumn(IsIgnore = true, ColumnDescription = "热水罐")]
        public HotModel Hot { get; set; }

        /// <summary>
        /// Ignored like the single Ferment reference, so a list of fermentation tanks can be
        /// attached in memory next to FermentId without needing any column.
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "发酵罐组")]
        public List<FermentModel> FermentList { get; set; }

        /// <summary>
        /// Ignored here, unlike GroupId above, so a tank's GroupNo is never persisted, whereas
        /// TowerModel stores GroupNo as a real column.
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "分组")]
        public int GroupNo { get; set; }

        /// <summary>
        /// When SqlSugar creates the table from this class, it writes the ColumnDescription text as
        /// the column comment.
        /// </summary>
        [SugarColumn(ColumnDescription = "加水锁", IsNullable = true)]
        public int WaterLock { get; set; }
        [SugarColumn(ColumnDescription = "加料锁", IsNullable = true)]
        public int ChargeLock { get; set; }
        /// <summary>
        /// Temp and Ph are stored as doubles with no range enforced by this class.
        /// </summary>
        [SugarColumn(ColumnDescription = "温度", IsNullable = true)]
        public double Temp { get; set; }
        [SugarColumn(ColumnDescription = "PH", IsNullable = true)]
        public double Ph { get; set; }
    }
}
