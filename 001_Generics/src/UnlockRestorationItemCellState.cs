/// <summary>
/// AbleToUnlock is 0, so an unset value reads as AbleToUnlock. Reordering the members changes any
/// stored or cast ints.
/// </summary>
public enum UnlockRestorationItemCellState
{
    AbleToUnlock,
    Maxed,
    UnableToUnlock
}
