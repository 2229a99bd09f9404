/// <summary>
/// Closes the generic best-deal popup view over BestDealPopupViewModel as a concrete class.
/// </summary>
public class BestDealPopupViewWrapper : BestDealPopupView<BestDealPopupViewModel> {}
