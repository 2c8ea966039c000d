/*
 * Maps a row of the SqlSugar table tower, which holds a tower's number, group, weighing instrument
 * link, 485 address, last weight and the numbers of its output and basket valves.
 */
using SqlSugar;

namespace LineData.Models
{
    [SugarTable("tower")]
    public class TowerModel
    {
        /// <summary>
        /// The database generates Id on insert, so SqlSugar leaves it out of the insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        [SugarColumn(IsNullable = true)]
        public int No { get; set; } // 编号，如1001是第一个罐子

        [SugarColumn(IsNullable = true)]
        public int GroupNo { get; set; } // 分组

        /// <summary>
        /// Stored as an int rather than a bool, so this class does not define which values count as
        /// set; code reading it decides.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsInc { get; set; } // 自动回流 出货判边 如果是自动回流，则可以控制，否则不允许控制出货阀

        [SugarColumn(IsNullable = true)]
        public int SignalId { get; set; } // 称重仪表Id

        [SugarColumn(IsNullable = true)]
        public int Addr { get; set; } // 485地址

        [SugarColumn(IsNullable = true)]
        public double LastWeight { get; set; }

        [SugarColumn(IsNullable = true)]
        public int MainId { get; set; } // 总调

        /// <summary>
        /// Valve numbers are unsigned, matching the valve fields on TankModel.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint OutNum { get; set; } // 输出阀

        [SugarColumn(IsNullable = true)]
        public uint CageNum { get; set; } // 出筐阀

        [SugarColumn(IsNullable = true)]
        public int Status { get; set; }
    }
}
