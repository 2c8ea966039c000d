/*
 * Settable record holding No, an unsigned 16-bit Addr, Num and Start.
 */
using Newtonsoft.Json;

public class DeviceInfo
{
    public int No { get; set; }
    public ushort Addr { get; set; }
    public int Num { get; set; }
    public int Start { get; set; }
}
