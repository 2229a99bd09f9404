/// <summary>
/// Tells the player travel is still locked; the confirm button only closes it.
/// </summary>
public class TravelLockedPopupViewModel : InfoPopupViewModel
{
    public TravelLockedPopupViewModel(IAudioManager audioManager) : base(audioManager) { }
}
