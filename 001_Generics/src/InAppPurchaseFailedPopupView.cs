/// <summary>
/// Info popup view for the purchase-failed view model, adding nothing to InfoPopupView.
/// </summary>
public class InAppPurchaseFailedPopupView<T> : InfoPopupView<T> where T : InAppPurchaseFailedPopupViewModel
{

}
