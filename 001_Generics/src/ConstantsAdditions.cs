/// <summary>
/// Constants read by the restoration button that Constants.cs lacks.
/// </summary>
public static partial class Constants
{
    public const string COIN_SPRITE = InlineCoin;
    public const string NEWLINE = "\n";
    /// <summary>
    /// The chefery level at which restoration opens (RestorationCellRestoreButtonViewModel).
    /// </summary>
    public const int CLOCHES_TO_UNLOCK_RESTORATION = 75;
}
