/// <summary>
/// Closes the generic best-deal panel view over BestDealPanelViewModel as a concrete class.
/// </summary>
public class BestDealPanelViewWrapper : BestDealPanelView<BestDealPanelViewModel>
{

}
