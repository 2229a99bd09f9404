/// <summary>
/// Base strategy data carrying the in-game event; subclasses add per-event draw options.
/// </summary>
public class RewardsBuilderStrategyData
{
    public InGameEvent InGameEvent { get; private set; }

    public RewardsBuilderStrategyData(InGameEvent inGameEvent)
    {
        this.InGameEvent = inGameEvent;
    }
}
