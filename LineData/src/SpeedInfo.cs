/// <summary>
/// Settable speed and weight values with constructor defaults, such as three weight levels from 40
/// down to 20 and four rates from 50 down to 20.
/// </summary>
public class SpeedInfo
{
    /// <summary>
    /// DelayChange starts at 3000 and FeedGap at 3; the fly values and SwitchRate are not set here
    /// and start at 0.
    /// </summary>
    public SpeedInfo()
    {
        HighWeight = 40;
        MediumWeight = 30;
        LowWeight = 20;
        FastRate = 50;
        HighRate = 40;
        MediumRate = 30;
        LowRate = 20;
        DelayChange = 3000;
        FeedGap = 3;
    }
    public int DelayChange { get; set; }
    public int FastRate { get; set; }
    public double HighWeight { get; set; }
    public int HighRate { get; set; }
    public double MediumWeight { get; set; }
    public int MediumRate { get; set; }
    public double LowWeight { get; set; }
    public int LowRate { get; set; }
    public double PushFly { get; set; }
    public double WaterPushFly { get; set; }
    public double AscentFly { get; set; }
    public double AscentSwitchFly { get; set; }
    public double FeedFly { get; set; }
    public double FeedSwitchFly { get; set; }
    public double WaterFly { get; set; }
    public double WaterSwitchFly { get; set; }
    public double FeedGap { get; set; }
    public int SwitchRate { get; set; }
}
