/// <summary>
/// Values follow member order, so inserting a member renumbers those after it.
/// </summary>
public enum KitchenUpBehaviourType
{
    Eternal,
    InstantUnlimited,
    Periodical,
    PeriodicalExtendable,
    Upgradable
}
