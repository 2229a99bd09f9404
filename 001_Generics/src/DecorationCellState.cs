/// <summary>
/// State of a decoration cell, from locked or unlocking to claimable and active.
/// </summary>
public enum DecorationCellState
{
    Active,
    Claimable,
    Disabled,
    Locked,
    UnlockInProgress
}
