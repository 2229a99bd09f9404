/// <summary>
/// Announces that travel is unlocked; confirming opens the travel popup.
/// </summary>
public class TravelUnlockedPopupViewModel : InfoPopupViewModel
{
    private readonly IPopupsManager popupsManager;

    public TravelUnlockedPopupViewModel(IPopupsManager popupsManager, IAudioManager audioManager) : base(audioManager)
    {
        this.popupsManager = popupsManager;
    }

    protected override void OnButtonTap()
    {
        base.OnButtonTap();
        popupsManager.TravelPopupViewModel.OpenPopup();
    }
}
