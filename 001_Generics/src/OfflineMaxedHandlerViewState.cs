/// <summary>
/// Hidden is the first member, so it is the default value.
/// </summary>
public enum OfflineMaxedHandlerViewState
{
    Hidden,
    Show,
    NoMaxed,
    MaxedHasConstant,
    MaxedNoConstant,
    MaxedNoConstantActive,
    MaxedNoConstantInactive
}
