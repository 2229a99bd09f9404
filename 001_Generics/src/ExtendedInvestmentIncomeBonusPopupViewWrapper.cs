/// <summary>
/// Non-generic form of the view, fixing T to ExtendedInvestmentIncomeBonusPopupViewModel.
/// </summary>
public class ExtendedInvestmentIncomeBonusPopupViewWrapper : ExtendedInvestmentIncomeBonusPopupView<ExtendedInvestmentIncomeBonusPopupViewModel>
{

}
