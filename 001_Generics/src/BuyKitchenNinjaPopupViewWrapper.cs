/// <summary>
/// Concrete, non-generic form of BuyKitchenNinjaPopupView bound to its view model, usable as a
/// component.
/// </summary>
public class BuyKitchenNinjaPopupViewWrapper : BuyKitchenNinjaPopupView<BuyKitchenNinjaPopupViewModel>
{
}
