/*
 * Holds several SqlSugar table mappings: branch switch valve settings per branch, rinsing and hot
 * points keyed by number, sample readings with their source and time, and a tower-to-tank link
 * table. The classes only hold data and run no logic of their own.
 */
using System;
using SqlSugar;
namespace LineData.Models
{
    /// <summary>
    /// No column here is marked as primary key or identity, so every value, including BranchId,
    /// must be supplied by the caller on insert.
    /// </summary>
    [SugarTable("branch_switch")]
    public class BranchSwitchModel
    {
        /// <summary>
        /// 分路Id
        /// </summary>
        [SugarColumn(ColumnDescription = "分路Id", IsNullable = true)]
        public int BranchId { get; set; }
        /// <summary>
        /// 分路组Id
        /// </summary>
        [SugarColumn(ColumnDescription = "分路组Id", IsNullable = true)]
        public int BranchGroupId { get; set; }
        /// <summary>
        /// 主板串口
        /// </summary>
        [SugarColumn(ColumnDescription = "主板串口", IsNullable = true)]
        public int MainId { get; set; }
        /// <summary>
        /// 主板进舍阀
        /// </summary>
        [SugarColumn(ColumnDescription = "主板进舍阀", IsNullable = true)]
        public uint MainInPort { get; set; }
        /// <summary>
        /// 主板后舍阀
        /// </summary>
        [SugarColumn(ColumnDescription = "主板后舍阀", IsNullable = true)]
        public uint MainNextPort { get; set; }
        /// <summary>
        /// 主板出舍阀
        /// </summary>
        [SugarColumn(ColumnDescription = "主板出舍阀", IsNullable = true)]
        public uint MainOutPort { get; set; }
        /// <summary>
        /// 主板水推阀
        /// </summary>
        [SugarColumn(ColumnDescription = "主板水推阀", IsNullable = true)]
        public uint MainPushPort { get; set; }
        /// <summary>
        /// 主管长度
        /// </summary>
        [SugarColumn(ColumnDescription = "主管长度", IsNullable = true)]
        public double MainLen { get; set; }
        /// <summary>
        /// 进舍长度差
        /// </summary>
        [SugarColumn(ColumnDescription = "进舍长度差", IsNullable = true)]
        public double InLenGap { get; set; }
    }

    /// <summary>
    /// RinsingModel and HotModel have the same shape, each in its own table: an identity key, a
    /// number, a signal id and an address.
    /// </summary>
    [SugarTable("rinsing")]
    public class RinsingModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        [SugarColumn(IsNullable = true)]
        public int No { get; set; }

        [SugarColumn(IsNullable = true)]
        public int SignalId { get; set; }

        [SugarColumn(IsNullable = true)]
        public int Addr { get; set; }
    }

    [SugarTable("hot")]
    public class HotModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        [SugarColumn(IsNullable = true)]
        public int No { get; set; }

        [SugarColumn(IsNullable = true)]
        public int SignalId { get; set; }

        [SugarColumn(IsNullable = true)]
        public int Addr { get; set; }
    }

    /// <summary>
    /// Each sample records where it came from (From together with FromNo), a measured value, an
    /// optional remark and its creation time.
    /// </summary>
    [SugarTable("sample")]
    public class SampleModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        [SugarColumn(IsNullable = true)]
        public int From { get; set; }//1进料 2调配桶 3发酵罐 

        [SugarColumn(IsNullable = true)]
        public int FromNo { get; set; }

        [SugarColumn(IsNullable = true)]
        public double Value { get; set; }

        [SugarColumn(IsNullable = true)]
        public string Remark { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset CreateTime is written as DateTime.MinValue rather
        /// than as null.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// Link table with no key or column attributes, so both ids map to columns named after the
    /// properties. As far as this mapping goes, the same tower and tank pair may be stored more
    /// than once.
    /// </summary>
    [SugarTable("tower_tank")]
    public class TowerTankRelation
    {
        public int TowerId { get; set; }

        public int TankId { get; set; }
    }
}
