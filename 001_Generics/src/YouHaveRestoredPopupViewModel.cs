/*
 * View model for the restoration summary. It exposes the restoration count, the bonus and the play
 * times from the managers, and turns yay and share taps into streams. A yay tap while the total is
 * 0 or 1 also opens the skip-unlocked popup. The button view models are built once and reused.
 */
using UniRx;
using System;

public class YouHaveRestoredPopupViewModel : BasePopupViewModel
{
    #region Private variables
    private RestorationManager restorationManager;
    private PopupsManager popupsManager;
    private TimeManager timeManager;
    /// <summary>
    /// Cached, so repeated SetViewModel calls get the same button model and add no further tap
    /// subscriptions.
    /// </summary>
    private ReactiveButtonViewModel yayButtonViewModel;
    private ReactiveButtonViewModel shareButtonViewModel;
    #endregion

    public YouHaveRestoredPopupViewModel(RestorationManager restorationManager, PopupsManager popupsManager, TimeManager timeManager, IAudioManager audioManager) : base(audioManager)
    {
        this.restorationManager = restorationManager;
        this.popupsManager = popupsManager;
        this.timeManager = timeManager;
    }

    #region Public properties
    public int RestorationsTotalCount => restorationManager.RestorationsTotalCount;
    /// <summary>
    /// Each restoration adds 0.2: five restorations give 1.0, which the view shows as 100%.
    /// </summary>
    public double RestorationBonus => RestorationsTotalCount * 0.2d;

    public float TimeSpentInGame => timeManager.TimeSpentInGame;
    public float TimeSpentInCountry => timeManager.TimeSpentInCountry;

    public IObservable<Unit> YayButtonTapStream => yayButtonTapSubject.AsObservable();
    public IObservable<Unit> ShareButtonTapStream => shareButtonTapSubject.AsObservable();
    #endregion

    #region Private variables
    private readonly Subject<Unit> yayButtonTapSubject = new Subject<Unit>();
    private readonly Subject<Unit> shareButtonTapSubject = new Subject<Unit>();
    #endregion

    #region Public methods
    public ReactiveButtonViewModel CreateViewModelForYayButton()
    {
        if (yayButtonViewModel != null)
        {
            return yayButtonViewModel;
        }

        yayButtonViewModel = new ReactiveButtonViewModel();
        yayButtonViewModel.ButtonTapStream.Subscribe(_ => OnYayButtonTap());

        return yayButtonViewModel;
    }

    private void OnYayButtonTap()
    {
        HidePopup();

        // Only when the total is 0 or 1 does the skip-unlocked popup follow this one.
        if (RestorationsTotalCount <= 1)
        {
            popupsManager.SkipUnlockedPopupViewModel.OpenPopup();
        }

        // Listeners hear the tap after the popup has started hiding.
        yayButtonTapSubject.OnNext(default);
    }

    public ReactiveButtonViewModel CreateViewModelForShareButton()
    {
        if (shareButtonViewModel != null)
        {
            return shareButtonViewModel;
        }

        shareButtonViewModel = new ReactiveButtonViewModel();
        shareButtonViewModel.ButtonTapStream.Subscribe(_ => OnShareButtonTap());

        return shareButtonViewModel;
    }

    private void OnShareButtonTap()
    {
        // Here the stream emits before hiding, the reverse of the yay tap.
        shareButtonTapSubject.OnNext(default);
        HidePopup();
    }
    #endregion
}
