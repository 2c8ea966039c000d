/*
 * Maps a row of the ferment table. It follows the dosing layout (board, inverters, speeds, pump
 * and valve numbers, lock, display and stir states). It adds feed-in valves and speed, main water
 * and feed valves, a wash weight, a minimum amount, a lot-in flag and an owning tank id.
 * TankData.GetList reads these rows in two ways: one row by Id for a tank's FermentId, and, when
 * that row has IsLotIn equal to 1, every row whose TankId is that tank's Id.
 */
using SqlSugar;
namespace LineData.Models
{
    [SugarTable("ferment")]
    public class FermentModel
    {
        /// <summary>
        /// Identity key matched against TankModel.FermentId; a FermentId of 0 makes GetList skip
        /// the lookup.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        [SugarColumn(IsNullable = true)]
        public int No { get; set; }
        [SugarColumn(IsNullable = true)]
        public int MainId { get; set; }
        [SugarColumn(IsNullable = true)]
        public int InverterId { get; set; }
        [SugarColumn(IsNullable = true)]
        public int Speed { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint OutNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint DeliverNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint PumpNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public int Fly { get; set; }
        [SugarColumn(IsNullable = true)]
        public int FermentLock { get; set; }//0未加锁 1已加锁
        [SugarColumn(IsNullable = true)]
        public int IsWater { get; set; }
        [SugarColumn(IsNullable = true)]
        public int WaterInverterId { get; set; }
        [SugarColumn(IsNullable = true)]
        public int WaterSpeed { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint WaterPumpNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint WaterNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint MainWaterNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint RinsingNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public int IsIn { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint InNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public uint MainInNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public int InSpeed { get; set; }
        [SugarColumn(IsNullable = true)]
        public double WashWeight { get; set; }

        [SugarColumn(IsNullable = true)]
        public double MinMake { get; set; }
        /// <summary>
        /// Only the value 1 counts as set; TankData.GetList then gathers every ferment row carrying
        /// the tank's Id into FermentList.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsLotIn { get; set; }
        /// <summary>
        /// Holds a tank's Id, not its No, because GetList compares this column with the tank's Id.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int TankId { get; set; }
        [SugarColumn(IsNullable = true)]
        public int ShowStatus { get; set; }

        [SugarColumn(IsNullable = true)]
        public uint StirNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public int StirStatus { get; set; }

        [SugarColumn(IsNullable = true)]
        public int TransportStir { get; set; }

    }
}
