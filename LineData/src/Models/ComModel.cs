using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// 串口模型
    /// </summary>
    [SugarTable("com")]
    public class ComModel
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int No { get; set; }

        /// <summary>
        /// 串口类型
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int ComType { get; set; }

        /// <summary>
        /// 设备品牌
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int DeviceBrand { get; set; }

        /// <summary>
        /// 串口
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string Com { get; set; }

        /// <summary>
        /// 通信方式
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int ComStyle { get; set; }

        /// <summary>
        /// ip
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string Ip { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int Port { get; set; }

        /// <summary>
        /// 波特率
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int BaudRate { get; set; }
    }
}
