/*
 * Pairs a valve number from 1 to 32 with an int status.
 */
namespace LineModel
{
    public class ValveInfo
    {
        /// <summary>
        /// 1-32
        /// </summary>
        public uint Num { get; set; }

        public int Status { get; set; }
    }
}
