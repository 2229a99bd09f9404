/*
 * View model for the star-restoration summary: it exposes the bonus derived from the restoration
 * count, turns yay and share taps into streams, and hides the popup on either tap.
 */
using UniRx;
using System;

public class YouHaveRestoredWithStarsPopupViewModel : BasePopupViewModel
{
    #region Private variables
    private IRestorationManager restorationManager;
    private readonly Subject<Unit> yayButtonTapSubject = new Subject<Unit>();
    private readonly Subject<Unit> shareButtonTapSubject = new Subject<Unit>();
    #endregion

    public YouHaveRestoredWithStarsPopupViewModel(IRestorationManager restorationManager, IAudioManager audioManager) : base(audioManager)
    {
        this.restorationManager = restorationManager;
    }

    #region Public properties
    public IObservable<Unit> YayButtonTapStream => yayButtonTapSubject.AsObservable();
    public IObservable<Unit> ShareButtonTapStream => shareButtonTapSubject.AsObservable();
    /// <summary>
    /// Each restoration adds 0.2, so five restorations give 1.0.
    /// </summary>
    public double RestorationBonus => RestorationsTotalCount * 0.2d;
    public int RestorationsTotalCount => restorationManager.RestorationsTotalCount;
    #endregion

    #region Public methods
    public ReactiveButtonViewModel CreateViewModelForYayButton()
    {
        // A new button model is made on every call, unlike the cached ones in the other summary
        // view model.
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => OnYayButtonTap());

        return viewModel;
    }

    private void OnYayButtonTap()
    {
        // Hides first and then notifies listeners; the share tap keeps the same order.
        HidePopup();
        yayButtonTapSubject.OnNext(default);
    }

    public ReactiveButtonViewModel CreateViewModelForShareButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => OnShareButtonTap());

        return viewModel;
    }

    private void OnShareButtonTap()
    {
        HidePopup();
        shareButtonTapSubject.OnNext(default);
    }
    #endregion
}
