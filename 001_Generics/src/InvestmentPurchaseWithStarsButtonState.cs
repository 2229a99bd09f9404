/// <summary>
/// Purchase is the first member, so it is the default value.
/// </summary>
public enum InvestmentPurchaseWithStarsButtonState
{
    Purchase,
    CanNotBeAfforded,
    MaximumReached
}
