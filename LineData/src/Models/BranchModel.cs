/*
 * Maps one feeding branch to the branch table and keeps its nested settings in two forms. The
 * Fields, Devices, Speeds and WaterParams columns hold JSON text that SqlSugar stores. FieldList,
 * DeviceList, SpeedData and WaterData hold the same data as objects, which the database skips and
 * the model's own JSON output shows instead. Combine fills the objects from the text after a row
 * is read, and Change writes the text back from the objects. Change must therefore run before an
 * insert or update, or edits made to the objects are not stored. Clone builds a copy whose nested
 * objects can be edited without touching the source.
 */
using Newtonsoft.Json;
using SqlSugar;
using System.Collections.Generic;

namespace LineData.Models
{
    /// <summary>
    /// 分路信息
    /// </summary>
    [SugarTable("branch")]
    public class BranchModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BranchModel()
        {
            // Starts with empty lists and default settings objects, so any code that reads them
            // before Combine runs finds usable values. Clone depends on this, since it walks
            // FieldList and DeviceList and reads every SpeedData and WaterData property directly.
            this.FieldList = new List<FieldInfo>();
            this.DeviceList = new List<DeviceInfo>();
            // SpeedData and WaterData start as default-constructed objects, the same values
            // Combine gives them when their JSON columns are empty.
            this.SpeedData = new SpeedInfo();
            this.WaterData = new WaterInfo();
            // The default house type is the first entry of BranchData.MOLD.
            this.Mold = BranchData.MOLD[0];
        }

        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(ColumnDescription = "编号", IsNullable = true)]
        public int No { get; set; }

        /// <summary>
        /// 组Id
        /// </summary>
        [SugarColumn(ColumnDescription = "组Id", IsNullable = true)]
        public int GroupId { get; set; }

        /// <summary>
        /// 主管长度
        /// </summary>
        [SugarColumn(ColumnDescription = "主管长度", IsNullable = true)]
        public double MainLen { get; set; }

        /// <summary>
        /// 料口数量
        /// </summary>
        [SugarColumn(ColumnDescription = "料口数量", IsNullable = true)]
        public int FieldNum { get; set; }

        /// <summary>
        /// 料口分机设备数量
        /// </summary>
        [SugarColumn(ColumnDescription = "分机设备数量", IsNullable = true)]
        public int DeviceNum { get; set; }

        /// <summary>
        /// 料口(Json格式数据列表)
        /// </summary>
        [JsonIgnore]
        [SugarColumn(ColumnDescription = "料口", ColumnDataType = "text", IsNullable = true)]
        public string Fields { get; set; }

        /// <summary>
        /// 分机设备(Json格式数据列表)
        /// </summary>
        [JsonIgnore]
        [SugarColumn(ColumnDescription = "分机设备", ColumnDataType = "text", IsNullable = true)]
        public string Devices { get; set; }

        /// <summary>
        /// 料量速度(Json格式数据列表)
        /// </summary>
        [JsonIgnore]
        [SugarColumn(ColumnDescription = "料量速度", ColumnDataType = "text", IsNullable = true)]
        public string Speeds { get; set; }

        /// <summary>
        /// 喂水参数(Json格式数据列表)
        /// </summary>
        [JsonIgnore]
        [SugarColumn(ColumnDescription = "喂水参数", ColumnDataType = "text", IsNullable = true)]
        public string WaterParams { get; set; }

        /// <summary>
        /// 猪舍种类
        /// </summary>
        [SugarColumn(ColumnDescription = "猪舍类别", IsNullable = true)]
        public string Mold { get; set; }

        /// <summary>
        /// 猪龄
        /// </summary>
        [SugarColumn(ColumnDescription = "猪龄", IsNullable = true)]
        public int Birthday { get; set; }

        /// <summary>
        /// 排水重量
        /// </summary>
        [SugarColumn(ColumnDescription = "排水重量", IsNullable = true)]
        public double DrainWeight { get; set; }

        /// <summary>
        /// 整套电机通信板地址
        /// </summary>
        [SugarColumn(ColumnDescription = "主分板地址", IsNullable = true)]
        public uint DeviceAddr { get; set; }

        /// <summary>
        /// 后舍阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "后舍阀端口", IsNullable = true)]
        public uint NextPort { get; set; }

        /// <summary>
        /// 水推阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "水推阀端口", IsNullable = true)]
        public uint PushPort { get; set; }

        /// <summary>
        /// 进舍阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "进舍阀端口", IsNullable = true)]
        public uint InPort { get; set; }

        /// <summary>
        /// 出舍阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "出舍阀端口", IsNullable = true)]
        public uint OutPort { get; set; }

        /// <summary>
        /// 排水阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "排水阀端口", IsNullable = true)]
        public uint DrainPort { get; set; }

        /// <summary>
        /// 截止阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "截止阀端口", IsNullable = true)]
        public uint EndPort { get; set; }

        /// <summary>
        /// 水推后舍阀端口
        /// </summary>
        [SugarColumn(ColumnDescription = "水推后舍阀端口", IsNullable = true)]
        public uint PushNextPort { get; set; }

        /// <summary>
        /// 关联分板
        /// </summary>
        [SugarColumn(ColumnDescription = "关联分板", IsNullable = true)]
        public int BoardId { get; set; }

        /// <summary>
        /// 水推状态
        /// </summary>
        [SugarColumn(ColumnDescription = "水推状态", IsNullable = true)]
        public int PushStatus { get; set; }

        /// <summary>
        /// 排水状态
        /// </summary>
        [SugarColumn(ColumnDescription = "排水状态", IsNullable = true)]
        public int DrainStatus { get; set; }

        /// <summary>
        /// 是否整列显示
        /// </summary>
        [SugarColumn(ColumnDescription = "显示列", IsNullable = true)]
        public int ViewColumn { get; set; }

        /// <summary>
        /// 主板卡号
        /// </summary>
        [SugarColumn(ColumnDescription = "主板串口", IsNullable = true)]
        public int MainId { get; set; }

        /// <summary>
        /// 主板进舍阀编号
        /// </summary>
        [SugarColumn(ColumnDescription = "主板进舍阀", IsNullable = true)]
        public uint MainInPort { get; set; }

        /// <summary>
        /// 主板后舍阀编号
        /// </summary>
        [SugarColumn(ColumnDescription = "主板后舍阀", IsNullable = true)]
        public uint MainNextPort { get; set; }

        /// <summary>
        /// 主板出舍阀编号
        /// </summary>
        [SugarColumn(ColumnDescription = "主板出舍阀", IsNullable = true)]
        public uint MainOutPort { get; set; }

        /// <summary>
        /// 主板水推阀编号
        /// </summary>
        [SugarColumn(ColumnDescription = "主板水推阀", IsNullable = true)]
        public uint MainPushPort { get; set; }

        /// <summary>
        /// 出舍地址
        /// </summary>
        [SugarColumn(ColumnDescription = "出舍地址", IsNullable = true)]
        public uint OutAddr { get; set; }

        /// <summary>
        /// 是否单独喂料
        /// </summary>
        [SugarColumn(ColumnDescription = "是否单独喂料", IsNullable = true)]
        public int SingleStatus { get; set; }

        /// <summary>
        /// 主管单位水量
        /// </summary>
        [SugarColumn(ColumnDescription = "主管单位水量", IsNullable = true)]
        public double MainUnitWeight { get; set; }

        /// <summary>
        /// 料口列表
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "料口列表")]
        public List<FieldInfo> FieldList { get; set; }

        /// <summary>
        /// 料口分机设备列表
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "分机设备列表")]
        public List<DeviceInfo> DeviceList { get; set; }

        /// <summary>
        /// 料量速度
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "料量速度")]
        public SpeedInfo SpeedData { get; set; }

        /// <summary>
        /// 喂水参数
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "喂水参数")]
        public WaterInfo WaterData { get; set; }

        /// <summary>
        /// 是否分餐
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "是否分餐")]
        public bool IsMeal { get; set; }

        /// <summary>
        /// 日餐次
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "日餐次")]
        public int DayCount { get; set; }

        /// <summary>
        /// 组
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "组")]
        public BranchGroupModel Group { get; set; }

        /// <summary>
        /// 合并数据
        /// </summary>
        public void Combine()
        {
            // Fields and Devices are passed straight to the deserializer with no emptiness check,
            // unlike Speeds and WaterParams below, so a loaded row is expected to carry JSON array
            // text in both. The existing lists are replaced, not merged.
            this.FieldList = JsonConvert.DeserializeObject<List<FieldInfo>>(Fields);
            this.DeviceList = JsonConvert.DeserializeObject<List<DeviceInfo>>(Devices);
            // Empty or null Speeds text is not parsed, so SpeedData stays a usable object even
            // when the row stores no speed settings.
            if (string.IsNullOrEmpty(Speeds))
            {
                this.SpeedData = new SpeedInfo();
            }
            else
            {
                // Otherwise the stored JSON replaces SpeedData entirely, and any property absent
                // from the text keeps SpeedInfo's constructor default.
                this.SpeedData = JsonConvert.DeserializeObject<SpeedInfo>(Speeds);
            }
            // The watering parameters follow the same rule: empty text gives a default WaterInfo
            // instead of a parse.
            if (string.IsNullOrEmpty(WaterParams))
            {
                this.WaterData = new WaterInfo();
            }
            else
            {
                this.WaterData = JsonConvert.DeserializeObject<WaterInfo>(WaterParams);
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        public void Change()
        {
            // Each call rewrites all four text columns from the current objects. An empty
            // FieldList is written as an empty JSON array, which Combine reads back as an empty
            // list.
            this.Fields = JsonConvert.SerializeObject(FieldList);
            this.Devices = JsonConvert.SerializeObject(DeviceList);
            // SpeedData and WaterData are serialized as single objects, not lists, matching how
            // Combine parses Speeds and WaterParams.
            this.Speeds = JsonConvert.SerializeObject(this.SpeedData);
            this.WaterParams = JsonConvert.SerializeObject(this.WaterData);
        }

        /// <summary>
        /// 克隆组件
        /// </summary>
        /// <returns></returns>
        public BranchModel Clone()
        {
            // Building from the constructor means the copy briefly holds default lists, settings
            // and Mold, and each of these is overwritten below.
            BranchModel m = new BranchModel();

            // Scalar columns and the JSON text columns are copied as values. The copied text
            // therefore reflects the source as of its last load or Change, not any unsaved edits
            // to its objects, until Change is called on the copy.
            m.Id = this.Id;
            m.No = this.No;
            m.MainLen = this.MainLen;
            m.Birthday = this.Birthday;
            m.Mold = this.Mold;
            m.DrainWeight = this.DrainWeight;
            m.DeviceNum = this.DeviceNum;
            m.FieldNum = this.FieldNum;
            m.Devices = this.Devices;
            m.Fields = this.Fields;
            m.Speeds = this.Speeds;
            m.WaterParams = this.WaterParams;
            m.DeviceAddr = this.DeviceAddr;
            m.NextPort = this.NextPort;
            m.PushPort = this.PushPort;
            m.InPort = this.InPort;
            m.OutPort = this.OutPort;
            m.EndPort = this.EndPort;
            m.DrainPort = this.DrainPort;
            m.PushNextPort = this.PushNextPort;
            m.BoardId = this.BoardId;
            m.GroupId = this.GroupId;
            // Group is assigned by reference, so the copy and the source point to the same
            // BranchGroupModel, and a change made through either one is seen by both.
            m.Group = this.Group;
            m.PushStatus = this.PushStatus;
            m.DrainStatus = this.DrainStatus;
            m.ViewColumn = this.ViewColumn;
            m.MainId = this.MainId;
            m.MainInPort = this.MainInPort;
            m.MainNextPort = this.MainNextPort;
            m.MainOutPort = this.MainOutPort;
            m.MainPushPort = this.MainPushPort;
            m.OutAddr = this.OutAddr;
            m.SingleStatus = this.SingleStatus;
            m.DayCount = this.DayCount;
            m.MainUnitWeight = this.MainUnitWeight;
            m.IsMeal = this.IsMeal;

            // SpeedData is rebuilt property by property rather than assigned, so tuning the copy's
            // speeds leaves the source untouched. A property added to SpeedInfo must also be
            // listed here, or the copy gets its default value.
            m.SpeedData = new SpeedInfo
            {
                DelayChange = this.SpeedData.DelayChange,
                FastRate = this.SpeedData.FastRate,
                HighRate = this.SpeedData.HighRate,
                HighWeight = this.SpeedData.HighWeight,
                MediumRate = this.SpeedData.MediumRate,
                MediumWeight = this.SpeedData.MediumWeight,
                LowRate = this.SpeedData.LowRate,
                LowWeight = this.SpeedData.LowWeight,
                AscentFly = this.SpeedData.AscentFly,
                FeedFly = this.SpeedData.FeedFly,
                PushFly = this.SpeedData.PushFly,
                WaterFly = this.SpeedData.WaterFly,
                WaterPushFly = this.SpeedData.WaterPushFly,
                AscentSwitchFly = this.SpeedData.AscentSwitchFly,
                FeedSwitchFly = this.SpeedData.FeedSwitchFly,
                WaterSwitchFly = this.SpeedData.WaterSwitchFly,
                FeedGap = this.SpeedData.FeedGap,
                SwitchRate = this.SpeedData.SwitchRate
            };

            // WaterData is copied the same way, through the eight properties listed here, so the
            // copy's watering parameters are independent of the source's.
            m.WaterData = new WaterInfo
            {
                DelayChange = this.WaterData.DelayChange,
                FastRate = this.WaterData.FastRate,
                HighRate = this.WaterData.HighRate,
                HighWeight = this.WaterData.HighWeight,
                MediumRate = this.WaterData.MediumRate,
                MediumWeight = this.WaterData.MediumWeight,
                LowRate = this.WaterData.LowRate,
                LowWeight = this.WaterData.LowWeight
            };

            // Fresh lists replace the ones the constructor made. Each entry is then copied into a
            // new object, so both the lists and their items are separate from the source's.
            m.FieldList = new List<FieldInfo>();
            m.DeviceList = new List<DeviceInfo>();

            // Entries are copied in order, so an index into the copy's FieldList refers to the
            // same feed port as that index in the source.
            foreach (var field in this.FieldList)
            {
                m.FieldList.Add(new FieldInfo
                {
                    LineLen = field.LineLen,
                    No = field.No,
                    Num = field.Num,
                    DeviceAddr = field.DeviceAddr,
                    DevicePort = field.DevicePort,
                    GapWeight = field.GapWeight,
                    GapSpeed = field.GapSpeed,
                    OneGap = field.OneGap,
                    FixWeight = field.FixWeight
                });
            }

            // Device entries are copied the same way. For example, a source with three devices
            // yields three new DeviceInfo objects with the same No, Addr, Num and Start.
            foreach (var device in this.DeviceList)
            {
                m.DeviceList.Add(new DeviceInfo
                {
                    No = device.No,
                    Addr = device.Addr,
                    Num = device.Num,
                    Start = device.Start
                });
            }

            // The returned model keeps the source's Id, so it still identifies the same branch
            // row.
            return m;
        }
    }
}
