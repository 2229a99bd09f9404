/// <summary>
/// Carries the flag that makes the missions strategy draw from its restore-mission star table.
/// </summary>
public class MissionsRewardsBuilderStrategyData : RewardsBuilderStrategyData
{
    public bool DrawForRestoreMission { get; private set; }

    public MissionsRewardsBuilderStrategyData(InGameEvent inGameEvent, bool drawForRestoreMission) : base(inGameEvent)
    {
        this.DrawForRestoreMission = drawForRestoreMission; ;
    }
}
