/// <summary>
/// Increment is Visible plus a one-slot advance; Hidden deactivates the holder.
/// </summary>
public enum CofLevelCardsHolderViewState
{
    Visible,
    Increment,
    Hidden
}
