/// <summary>
/// Carries the flag that makes the phone strategy return its invite-friend reward instead of
/// drawing.
/// </summary>
public class PhoneRewardsBuilderStrategyData : RewardsBuilderStrategyData
{
    public bool RewardsInviteFriendEvent { get; private set; }

    public PhoneRewardsBuilderStrategyData(InGameEvent inGameEvent, bool rewardsInviteFriendEvent) : base(inGameEvent)
    {
        this.RewardsInviteFriendEvent = rewardsInviteFriendEvent;
    }
}
