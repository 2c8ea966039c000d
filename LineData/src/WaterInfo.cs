/// <summary>
/// Settable weight thresholds, rates and DelayChange, with the same defaults SpeedInfo sets for
/// these eight values: weights 40/30/20, rates 50/40/30/20 and DelayChange 3000.
/// </summary>
public class WaterInfo
{
    public WaterInfo()
    {
        HighWeight = 40;
        MediumWeight = 30;
        LowWeight = 20;
        FastRate = 50;
        HighRate = 40;
        MediumRate = 30;
        LowRate = 20;
        DelayChange = 3000;
    }
    public int DelayChange { get; set; }
    public int FastRate { get; set; }
    public double HighWeight { get; set; }
    public int HighRate { get; set; }
    public double MediumWeight { get; set; }
    public int MediumRate { get; set; }
    public double LowWeight { get; set; }
    public int LowRate { get; set; }
}
