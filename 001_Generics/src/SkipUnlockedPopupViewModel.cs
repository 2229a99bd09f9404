/// <summary>
/// Info popup view model that only passes the audio manager on.
/// </summary>
public class SkipUnlockedPopupViewModel : InfoPopupViewModel {
    public SkipUnlockedPopupViewModel(IAudioManager audioManager) : base(audioManager) { }
}
