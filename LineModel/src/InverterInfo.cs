/*
 * Pairs an inverter's int Id with its int Speed value.
 */
namespace LineModel
{
    public class InverterInfo
    {
        public int Id { get; set; }

        public int Speed { get; set; }
    }
}
