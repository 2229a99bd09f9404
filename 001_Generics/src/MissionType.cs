/// <summary>
/// Values follow member order, so inserting a member renumbers those after it.
/// </summary>
public enum MissionType
{
    Chop,
    Tap,
    BuyInvestments,
    OwnInvestments,
    OwnOfflineInvestment,
    OpenPlatters,
    RaiseCheferyLevel,
    Restore,
    UnclocheStars
}
