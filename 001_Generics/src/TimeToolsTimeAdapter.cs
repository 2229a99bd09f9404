/// <summary>
/// Passes TimeTools.Time.KernelTime through unchanged as ITimeToolsTimeAdapter.KernelTime.
/// </summary>
public class TimeToolsTimeAdapter : ITimeToolsTimeAdapter
{
    public ulong KernelTime
    {
        get
        {
            return TimeTools.Time.KernelTime;
        }
    }
}
