/*
 * Holds a popup's open/closed state and publishes every change. OpenPopup and HidePopup change
 * IsActive only when the state really changes, and they push the new value on PopupActiveStream,
 * which both the view and the open/close sound creator subscribe to. The view calls
 * OnPopupShowAnimationEnd and OnPopupHideAnimationEnd back; these clear IsOpening and relay the
 * event on the matching stream. Dispose completes all three subjects and releases the sound
 * subscription.
 */
using System;
using UniRx;

public class BasePopupViewModel : IDisposable
{
    private readonly Subject<bool> popupActiveSubject = new Subject<bool>();
    private readonly Subject<Unit> popupShowAnimationEndSubject = new Subject<Unit>();
    private readonly Subject<Unit> popupHideAnimationEndSubject = new Subject<Unit>();

    protected readonly IAudioManager audioManager;

    private IOnActionSFXCreator<bool> onPopupTriggerCreator;
    
    protected DisposeBag disposeBag = new DisposeBag();

    public bool IsActive { get; private set; }
    public bool IsOpening { get; private set; }

    public IObservable<bool> PopupActiveStream => popupActiveSubject.AsObservable();
    public IObservable<Unit> PopupShowAnimationEndStream => popupShowAnimationEndSubject.AsObservable();
    public IObservable<Unit> PopupHideAnimationEndStream => popupHideAnimationEndSubject.AsObservable();

    public BasePopupViewModel(IAudioManager audioManager)
    {
        this.audioManager = audioManager;

        // Because this virtual call runs inside the constructor, an override executes before the
        // derived constructor body, so fields set in that body are still unassigned.
        CreateActivationSoundPlayer(audioManager);
    }

    protected virtual void CreateActivationSoundPlayer(IAudioManager audioManager)
    {
        this.onPopupTriggerCreator = new OnActionBoolSfxCreator(audioManager, "Audio/SFXSmall/popup_open", "Audio/SFXSmall/popup_close");
        // The subscription is kept in the dispose bag so that Dispose stops the sounds.
        disposeBag.AddDisposable(onPopupTriggerCreator.SetActivationStream(PopupActiveStream));
    }

    public virtual void OpenPopup()
    {
        // Repeated OpenPopup calls do nothing, so subscribers never receive two trues in a row.
        if(IsActive)
        {
            return;
        }
        IsActive = true;
        // IsOpening stays true until the view reports the end of the show animation.
        IsOpening = true;
        popupActiveSubject.OnNext(true);
    }

    public virtual void HidePopup()
    {
        if(!IsActive)
        {
            return;
        }
        // HidePopup leaves IsOpening unchanged; only OnPopupShowAnimationEnd clears it.
        IsActive = false;
        popupActiveSubject.OnNext(false);
    }

    public void OnPopupShowAnimationEnd()
    {
        IsOpening = false;
        popupShowAnimationEndSubject.OnNext(Unit.Default);
    }

    public void OnPopupHideAnimationEnd()
    {
        popupHideAnimationEndSubject.OnNext(Unit.Default);
    }

    public virtual void Dispose()
    {
        popupActiveSubject.OnCompleted();
        popupShowAnimationEndSubject.OnCompleted();
        popupHideAnimationEndSubject.OnCompleted();

        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
