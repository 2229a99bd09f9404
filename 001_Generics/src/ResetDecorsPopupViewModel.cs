/// <summary>
/// Confirms a decoration reset. On accept it runs the base accept handling, resets the decorations
/// through the decoration manager, and then shows the restaurant view through the popups manager's
/// restaurant view popup.
/// </summary>
public class ResetDecorsPopupViewModel : TwoOptionsPopupViewModel
{
    private DecorationManager decorationManager;
    private PopupsManager popupsManager;

    public ResetDecorsPopupViewModel(DecorationManager decorationManager, PopupsManager popupsManager,
        IAudioManager audioManager) : base(audioManager)
    {
        this.decorationManager = decorationManager;
        this.popupsManager = popupsManager;
    }

    protected override void OnAccept()
    {
        base.OnAccept();

        decorationManager.ResetDecors();
        popupsManager.RestaurantViewPopup.ViewModel.ShowRestaurantView();
    }
}
