/// <summary>
/// Stage of a Ckg item: two locked kinds, then purchase or claim, owned, selected.
/// </summary>
public enum CkgState
{
    LockedAchievable,
    LockedPuzzleInProgress,
    ToPurchase,
    ToClaim,
    Owned,
    Selected
}
