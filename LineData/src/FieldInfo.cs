/*
 * Settable per-field configuration values, serialized with Newtonsoft.Json.
 */
using Newtonsoft.Json;

public class FieldInfo
{
    public int No { get; set; }
    public double LineLen { get; set; }
    public int Num { get; set; }
    public int GapWeight { get; set; }
    public bool OneGap { get; set; }
    public int FixWeight { get; set; }
    public ushort DeviceAddr { get; set; }
    public ushort DevicePort { get; set; }
    public int GapSpeed { get; set; }
    /// <summary>
    /// Newtonsoft.Json skips FeedWeight, so it is neither written out nor read back and is 0 on a
    /// freshly deserialized object.
    /// </summary>
    [JsonIgnore]
    public double FeedWeight { get; set; }
}
