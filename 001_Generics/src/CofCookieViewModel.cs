/*
 * Wraps one cookie model for CofCookieView. It exposes the model's fields, holds the active flag
 * that shows or hides the view, and plays the cookie-open sound through a helper built from the
 * given audio manager and clip path.
 */
using Castle.Core.Internal;
using UnityEngine;
using UniRx;
using System;

public class CofCookieViewModel
{
    private readonly CofCookieModel model;
    private readonly BehaviorSubject<bool> activeSubject;
    private readonly Subject<Unit> rewardDidShowSubject = new Subject<Unit>();
    private readonly DisposeBag disposeBag = new DisposeBag();
    private IOnActionSFXCreator<Unit> onCookieOpenCreator;

    public CofCookieViewModel(bool visible, CofCookieModel model, IAudioManager audioManager)
    {
        activeSubject = new BehaviorSubject<bool>(visible);
        this.onCookieOpenCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/cookie_open");
        this.model = model;
    }
    
    public IObservable<bool> ActiveStream => activeSubject.AsObservable();
    public IObservable<Unit> RewardDidShowStream => rewardDidShowSubject.AsObservable();
    public Sprite BonusIcon => model.Icon;
    public bool IsPuzzle => model.IsPuzzle;
    public string BonusDescription => model.Description;
    public string ValueString => model.Value;
    /// <summary>
    /// Null and empty values both count as no value, which hides the value label.
    /// </summary>
    public bool HasValue => !model.Value.IsNullOrEmpty();

    public ReactiveButtonViewModel CreateAndSetupDismissButtonViewModel()
    {
        var buttonViewModel = new ReactiveButtonViewModel();
        // Only the latest dismiss button is listened to, because earlier subscriptions are
        // dropped. A tap publishes false on the active stream, which makes the view reset and
        // hide.
        disposeBag.ClearDisposables();
        disposeBag.AddDisposable(buttonViewModel.ButtonTapStream.Subscribe(_ => activeSubject.OnNext(false)));
        return buttonViewModel;
    }

    public void RewardDidShow()
    {
        // Tells listeners on RewardDidShowStream that the open sequence has finished.
        rewardDidShowSubject.OnNext(Unit.Default);
    }

    public void PlayCookieOpenSound()
    {
        onCookieOpenCreator.CreateSoundWithoutStream(Unit.Default);
    }
}
