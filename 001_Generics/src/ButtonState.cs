/// <summary>
/// Whether a purchase button can be used to buy or is disabled.
/// </summary>
public enum ButtonState
{
    CanPurchase,
    Disabled
}
