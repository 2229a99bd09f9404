/*
 * Runs a phone countdown that pauses while certain game states are active. Zenject injection
 * stores the managers and waits for the first data-loading-finished event. Only then does it
 * subscribe to the streams that drive pausing, and it pauses at once if a VIP breakfast or What's
 * Cooking is already on. Each OnCountdown call writes the remaining time to a debug text. All
 * subscriptions share one DisposeBag, which is cleared on destroy.
 */
using System;
using System.Linq;
using TutorialPopups;
using UniRx;
using Zenject;

public class PhoneTimer : PauseCountingTimer
{
    DisposeBag disposeBag = new DisposeBag();
    
    IPopupsManager popupsManager;
    IWhatsCookingManager whatsCookingManager;
    IServingPlatterManager servingPlatterManager;
    IModifiersManager modifiersManager;
    ICofManager cofManager;
    IGuiController guiController;
    DebugManager debugManager;

    [Inject]
    public void ConstructWithInjection(IPopupsManager popupsManager,
        IWhatsCookingManager whatsCookingManager,
        IServingPlatterManager servingPlatterManager,
        IModifiersManager modifiersManager,
        IGameLoading gameLoading,
        ICofManager cofManager,
        IGuiController guiController,
        DebugManager debugManager
    )
    {
        this.popupsManager = popupsManager;
        this.whatsCookingManager = whatsCookingManager;
        this.servingPlatterManager = servingPlatterManager;
        this.modifiersManager = modifiersManager;
        this.cofManager = cofManager;
        this.guiController = guiController;
        this.debugManager = debugManager;

        // First() keeps only the first loading-finished event, so the pause subscriptions are set
        // up a single time, and no game event pauses the timer before loading ends.
        disposeBag.AddDisposable(gameLoading.DataLoadingFinishedStream.First().Subscribe(_ => OnGameLoad()));

    }

    /// <summary>
    /// Just forwards to the base timer; onCountdownFinish defaults to null when omitted.
    /// </summary>
    public void Initialize(TimeManager timeManager, double timeToCountdown, Action onCountdownFinish = null)
    {
        base.Initialize(timeManager, timeToCountdown, onCountdownFinish);
    }

    private void OnGameLoad()
    {
        SubscribeTimerPausingEvents();
        // Covers a breakfast or What's Cooking that is already active when loading finishes.
        if (ShouldPauseOnStart())
        {
            SetPaused(true);
        }
    }
    
    protected bool ShouldPauseOnStart()
    {
        // Either condition alone pauses. Several stream handlers also use this as the value to
        // fall back to when their own pause source ends.
        return servingPlatterManager.VipBreakfastInProgress || whatsCookingManager.IsActive;
    }

    private void SubscribeTimerPausingEvents()
    {
        // Each stream below drives SetPaused directly, so the paused flag follows whichever event
        // fired last; one source ending can unpause while another is still active, except that a
        // popup closing, a cut-value modifier ending or customization hiding keeps the timer
        // paused while What's Cooking or the breakfast is still on.
        disposeBag.AddDisposable(popupsManager.ActivePopupsStackPopulatedStream.Subscribe(populated => SetPaused(populated || ShouldPauseOnStart())));
        
        // Only CutValueModifier and SliceAndDice pause the timer; all other modifiers are filtered
        // out.
        disposeBag.AddDisposable(modifiersManager.ModifierAddStream
            .Where(x => x is CutValueModifier || x is SliceAndDice)
            .Subscribe(_ => SetPaused(true))
        );
        
        disposeBag.AddDisposable(modifiersManager.ModifierRemoveStream
            .Where(x => x is CutValueModifier || x is SliceAndDice)
            .Subscribe(_ => SetPaused(ShouldPauseOnStart()))
        );

        
        disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.ShowCustomizationStream
            .Subscribe(_ => SetPaused(true))
        );
        
        disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.HideCustomizationStream
            .Subscribe(_ => SetPaused(ShouldPauseOnStart()))
        );
        
        disposeBag.AddDisposable(whatsCookingManager.WhatsCookingActiveStream.Subscribe(SetPaused));

        disposeBag.AddDisposable(servingPlatterManager.VipBreakfastActiveStream.Subscribe(SetPaused));

        disposeBag.AddDisposable(cofManager.CookiesOfFortunePopupActiveStream.Subscribe(SetPaused));
    }

    protected override void OnCountdown()
    {
        // Math.Round rounds midpoints to even, so a TimeLeft of 12.5 shows "PC: 12" and 13.6 shows
        // "PC: 14".
        debugManager.DebugTimeToPhone.text = $"PC: {Math.Round(TimeLeft).ToString()}";
    }

    /// <summary>
    /// Lets outside code set the state, but the next pause-stream event overwrites it.
    /// </summary>
    public void Pause(bool isPaused)
    {
        SetPaused(isPaused);
    }

    void OnDestroy()
    {
        // Disposes every subscription so none calls SetPaused after the object is destroyed.
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
