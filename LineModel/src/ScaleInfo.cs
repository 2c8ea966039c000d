/*
 * Pairs a scale's Id with its weight reading in kilograms.
 */
namespace LineModel
{
    public class ScaleInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// 单位kg
        /// </summary>
        public double Weight { get; set; }
    }
}
