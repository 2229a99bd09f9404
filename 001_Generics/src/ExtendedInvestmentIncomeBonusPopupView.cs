/// <summary>
/// Info popup view that becomes the last sibling after the base open, so it draws on top.
/// </summary>
public class ExtendedInvestmentIncomeBonusPopupView<T> : InfoPopupView<T> where T : ExtendedInvestmentIncomeBonusPopupViewModel
{

    protected override void OpenPopup()
    {
        base.OpenPopup();
        transform.SetAsLastSibling();
    }
}
