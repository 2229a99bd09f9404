/// <summary>
/// Concrete, non-generic form of BuyStarsDoublerPopupView bound to its view model, usable as a
/// component.
/// </summary>
public class BuyStarsDoublerPopupViewWrapper : BuyStarsDoublerPopupView<BuyStarsDoublerPopupViewModel>
{	
}
