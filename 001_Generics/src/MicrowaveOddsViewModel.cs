/// <summary>
/// Popup view model with a disabling layer, adding nothing beyond its audio-manager base.
/// </summary>
public class MicrowaveOddsViewModel : BasePopupWithDisablingLayerViewModel
{
    public MicrowaveOddsViewModel(IAudioManager audioManager) : base(audioManager)
    {
    }
}
