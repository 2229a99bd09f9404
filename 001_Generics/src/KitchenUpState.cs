/// <summary>
/// PurchasableWithRealCurrency is the first member, so it is the default.
/// </summary>
public enum KitchenUpState
{
    PurchasableWithRealCurrency,
    PurchasableWithStars,
    Purchased
}
