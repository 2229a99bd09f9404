/// <summary>
/// Fixes the generic deal panel view to its concrete view model.
/// </summary>
public class CockroachOfferDealPanelViewWrapper : CockroachOfferDealPanelView<CockroachOfferDealPanelViewModel> { }
