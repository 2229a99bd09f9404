/*
 * Base view model for restore popups: subclasses supply the restore button's behaviour, while the
 * cancel button made here just hides the popup.
 */
using System;
using Scripts.Popups;
using UniRx;
using UniRx.Triggers;

public abstract class RestorePopupViewModel : BasePopupViewModel
{
    #region Protected variables
    protected Subject<Unit> cancelSubject = new Subject<Unit>();
    #endregion

    public RestorePopupViewModel(IAudioManager audioManager) : base(audioManager) { }

    #region Public properties
    public IObservable<Unit> CancelStream => cancelSubject.AsObservable();
    #endregion

    #region Public methods
    public abstract ReactiveButtonViewModel CreateViewModelForRestoreButton();

    public ReactiveButtonViewModel CreateViewModelForCancelButton()
    {
        // A new button view model is made on each call, each with its own tap subscription, which
        // hides this popup.
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_ => OnCancelButtonTap());

        return viewModel;
    }

    private void OnCancelButtonTap()
    {
        HidePopup();
    }
    #endregion
}
