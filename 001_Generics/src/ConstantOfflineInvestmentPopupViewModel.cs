/// <summary>
/// Two-option popup view model whose accept closes all active popups. It passes FocusStoreSection
/// as the callback, which focuses a Cell in the KitchenUps menu section with argument 2.
/// </summary>
public class ConstantOfflineInvestmentPopupViewModel : TwoOptionsPopupViewModel
{
    PopupsManager popupsManager;
    FocusingCenter focusingCenter;

    public ConstantOfflineInvestmentPopupViewModel(PopupsManager popupsManager, FocusingCenter focusingCenter, IAudioManager audioManager) : base(audioManager)
    {
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
    }

    protected override void OnAccept()
    {
        popupsManager.CloseAllActivePopups(FocusStoreSection);
    }

    void FocusStoreSection()
    {
        focusingCenter.FocusMenuItem(FocusableElementType.Cell, FocusableMenuSection.KitchenUps, 2);
    }
}
