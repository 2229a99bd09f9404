using System;
using UniRx;

/// <summary>
/// Opens the tutorial popup with the extra's texts and placement, and closes it; each completes when
/// the popup's animation ends.
/// </summary>
public class TutorialPopupExtraCreator : ITutorialStepExtraCreator
{
    private readonly TutorialPopupView view;
    private readonly IAudioManager audioManager;

    public TutorialPopupExtraCreator(TutorialPopupView view, IAudioManager audioManager)
    {
        this.view = view;
        this.audioManager = audioManager;
    }

    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        var popupExtra = (TutorialPopupExtra)extra;
        var show = Observable.Create<Unit>(observer =>
        {
            var model = new TutorialPopupModel(popupExtra.YAnchorFromBottom, popupExtra.SpecialHeaderText,
                popupExtra.TutorialText, popupExtra.ButtonText);
            var viewModel = new TutorialPopupViewModel(model, audioManager);
            // A new view model is made for each show. The view keeps it, and CreateHide later
            // reads it from there.
            view.SetViewModel(viewModel);
            // Subscribes before OpenPopup so an end signal raised during the call is not missed.
            var subscription = viewModel.PopupShowAnimationEndStream.First().Subscribe(observer);
            viewModel.OpenPopup();
            return subscription;
        });
        return new TutorialExtraHandler(show, extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        var hide = Observable.Create<Unit>(observer =>
        {
            var viewModel = view.ViewModel;
            // If no popup was shown or it is already hidden, this completes at once because no
            // hide animation will come.
            if (viewModel == null || !viewModel.IsActive)
            {
                observer.OnNext(Unit.Default);
                observer.OnCompleted();
                return Disposable.Empty;
            }

            // Same order as show: listen first, then hide.
            var subscription = viewModel.PopupHideAnimationEndStream.First().Subscribe(observer);
            viewModel.HidePopup();
            return subscription;
        });
        return new TutorialExtraHandler(hide, extra.HidePriority);
    }
}
