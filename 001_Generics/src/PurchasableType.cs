/// <summary>
/// Purchasable kinds; PurchasableData parses its lower-cased Type into these names.
/// </summary>
public enum PurchasableType
{
    kitchen_ninja
}
