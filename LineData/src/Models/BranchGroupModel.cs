/*
 * Maps one row of the branch_group table through SqlSugar attributes. A row holds a numbered
 * branch group tied to a tank group, with main and reserve group ids and a main board id. It also
 * holds valve numbers for feed and water push, two sets of linked push, in and loop valves, and
 * the link status and linked pipe length. Every stored column except the identity key is declared
 * nullable in the schema. TankGroupNo carries IsIgnore, so SqlSugar neither creates nor writes
 * that column, and it stays 0 unless code fills it after a query.
 */
using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// The table name comes from this attribute, not from the class name. TankGroupData.HasRelation
    /// counts rows of this table by TankGroupId to see whether a tank group is still referenced.
    /// </summary>
    [SugarTable("branch_group")]
    public  class BranchGroupModel
    {
        /// <summary>
        /// Identity primary key that the database assigns on insert, so new objects need not set
        /// it.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(ColumnDescription = "编号", IsNullable = true)]
        public int No { get; set; }
        /// <summary>
        /// 搅拌组Id
        /// </summary>
        [SugarColumn(ColumnDescription = "搅拌组Id", IsNullable = true)]
        public int TankGroupId { get; set; }
        /// <summary>
        /// 主搅拌组Id
        /// </summary>
        [SugarColumn(ColumnDescription = "主搅拌组Id", IsNullable = true)]
        public int MainGroupId { get; set; }
        /// <summary>
        /// 备用搅拌组Id
        /// </summary>
        [SugarColumn(ColumnDescription = "备用搅拌组Id", IsNullable = true)]
        public int ReserveGroupId { get; set; }
        /// <summary>
        /// 主板
        /// </summary>
        [SugarColumn(ColumnDescription = "主板", IsNullable = true)]
        public int MainId { get; set; }
        /// <summary>
        /// 进料阀
        /// </summary>
        [SugarColumn(ColumnDescription = "进料阀", IsNullable = true)]
        public uint InNum { get; set; }
        /// <summary>
        /// 推水阀
        /// </summary>
        [SugarColumn(ColumnDescription = "推水阀", IsNullable = true)]
        public uint PushNum { get; set; }
        /// <summary>
        /// 组连状态
        /// </summary>
        [SugarColumn(ColumnDescription = "组连状态", IsNullable = true)]
        public int LinkStatus { get; set; }
        /// <summary>
        /// 进连管长度
        /// </summary>
        [SugarColumn(ColumnDescription = "进连管长度", IsNullable = true)]
        public double LinkLen { get; set; }
        /// <summary>
        /// 推连阀
        /// </summary>
        [SugarColumn(ColumnDescription = "推连阀", IsNullable = true)]
        public uint LinkPushNum { get; set; }
        /// <summary>
        /// 进连阀
        /// </summary>
        [SugarColumn(ColumnDescription = "进连阀", IsNullable = true)]
        public uint LinkInNum { get; set; }
        /// <summary>
        /// 回连阀
        /// </summary>
        [SugarColumn(ColumnDescription = "回连阀", IsNullable = true)]
        public uint LinkLoopNum { get; set; }
        /// <summary>
        /// 推连阀2
        /// </summary>
        [SugarColumn(ColumnDescription = "推连阀2", IsNullable = true)]
        public uint LinkPushNum2 { get; set; }
        /// <summary>
        /// 进连阀2
        /// </summary>
        [SugarColumn(ColumnDescription = "进连阀2", IsNullable = true)]
        public uint LinkInNum2 { get; set; }
        /// <summary>
        /// 回连阀2
        /// </summary>
        [SugarColumn(ColumnDescription = "回连阀2", IsNullable = true)]
        public uint LinkLoopNum2 { get; set; }
        /// <summary>
        /// 搅拌组号
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "搅拌组号", IsNullable = true)]
        public int TankGroupNo { get; set; }
    }
}
