/// <summary>
/// Carries the spin type that MicrowaveRewardsBuilderStrategy uses to pick the free/chef or royale
/// reward table.
/// </summary>
public class MicrowaveRewardsBuilderStrategyData : RewardsBuilderStrategyData
{
    public MicrowaveSpinType SpinType { get; private set; }

    public MicrowaveRewardsBuilderStrategyData(InGameEvent inGameEvent, MicrowaveSpinType spinType) : base(inGameEvent)
    {
        this.SpinType = spinType;
    }
}
