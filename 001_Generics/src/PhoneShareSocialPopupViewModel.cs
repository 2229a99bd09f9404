/*
 * Reports the outcome of a share prompt on EventCompletionStream. It sends true when any share
 * button is tapped, and false when cancel is tapped or the popup is dismissed automatically. Every
 * path also hides the popup.
 */
using UniRx;
using System;

public class PhoneShareSocialPopupViewModel : BasePopupViewModel, IAutomaticallyClosing
{
    private readonly Subject<bool> eventCompletionSubject = new Subject<bool>();
    
    public PhoneShareSocialPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
    }

    public IObservable<bool> EventCompletionStream => eventCompletionSubject.AsObservable();

    public ReactiveButtonViewModel CreateViewModelForCancelButton()
    {
        ReactiveButtonViewModel buttonViewModel = new ReactiveButtonViewModel();

        buttonViewModel.ButtonTapStream.Subscribe(_ =>
        {
            ResignFromShare();
        });

        return buttonViewModel;
    }

    private void ResignFromShare()
    {
        // The order differs between the two paths: here false is published before hiding, while
        // Share hides first and then publishes true.
        eventCompletionSubject.OnNext(false);
        HidePopup();
    }

    public ReactiveButtonViewModel CreateViewModelForSocialMediaButton()
    {
        ReactiveButtonViewModel buttonViewModel = new ReactiveButtonViewModel();

        buttonViewModel.ButtonTapStream.Subscribe(_ =>
        {
            Share();
        });

        return buttonViewModel;
    }

    private void Share()
    {
        HidePopup();
        eventCompletionSubject.OnNext(true);
    }

    /// <summary>
    /// Automatic dismissal is treated the same as tapping cancel, so it publishes false.
    /// </summary>
    public void DismissAutomatically()
    {
        ResignFromShare();
    }
}
