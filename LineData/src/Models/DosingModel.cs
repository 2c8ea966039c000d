/*
 * Maps a row of the dosing table: board and inverter ids, a speed, pump and valve numbers for
 * output, delivery, water, rinsing and stirring, plus lock and display states. TankData.GetList
 * loads one of these, matched by Id, for each tank whose DosingId is non-zero.
 */
using SqlSugar;
namespace LineData.Models
{
    [SugarTable("dosing")]
    public class DosingModel
    {
        /// <summary>
        /// Identity key that tank rows point at through TankModel.DosingId, where 0 means no dosing
        /// record.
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
        public int DosingLock { get; set; }//0未加锁 1已加锁

        /// <summary>
        /// IsWater is stored as an int rather than a bool, so callers compare it with numeric
        /// values.
        /// </summary>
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
        public uint RinsingNum { get; set; }

        [SugarColumn(IsNullable = true)]
        public int ShowStatus { get; set; }

        [SugarColumn(IsNullable = true)]
        public uint StirNum { get; set; }
        [SugarColumn(IsNullable = true)]
        public int StirStatus { get; set; }

    }
}
