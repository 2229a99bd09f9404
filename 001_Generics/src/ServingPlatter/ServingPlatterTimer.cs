/*
 * Counts down to the next serving platter on top of PauseCountingTimer and pauses itself while
 * other screens or modes are on. Injection stores dependencies and waits for the first
 * DataLoadingFinished event; only then are the pause sources subscribed, and the timer starts
 * paused if a VIP breakfast or What's Cooking is already active. OnCountdown writes the rounded
 * remaining time to a debug text.
 */
using System;
using UniRx;
using Zenject;
using TMPro;
using Scripts;

namespace ServingPlatter
{
    public class ServingPlatterTimer : PauseCountingTimer
    {
        IPopupsManager              popupsManager;
        IWhatsCookingManager        whatsCookingManager;
        IServingPlatterManager      servingPlatterManager;
        IModifiersManager modifiersManager;
        ICofManager                 cofManager;
        IGuiController guiController;
        DebugManager                        debugManager;
        DisposeBag disposeBag = new DisposeBag();

        [Inject]
        public void ConstructWithInjection(IPopupsManager popupsManager, IWhatsCookingManager whatsCookingManager,
                                           IServingPlatterManager servingPlatterManager,
                                           IModifiersManager modifiersManager, ICofManager cofManager,
                                           IGuiController guiController, IGameLoading gameLoading, DebugManager debugManager)
        {
            this.popupsManager = popupsManager;
            this.whatsCookingManager = whatsCookingManager;
            this.servingPlatterManager = servingPlatterManager;
            this.modifiersManager = modifiersManager;
            this.cofManager = cofManager;
            this.guiController = guiController;
            this.debugManager = debugManager;
            // First() limits this to one loading event, so the pause rules are subscribed only
            // once.
            disposeBag.AddDisposable(gameLoading.DataLoadingFinishedStream.First().Subscribe(_ => InitializeRules()));
        }

        public void Initialize(TimeManager timeManager, double timeToCountdown, Action onCountdownFinish = null)
        {
            base.Initialize(timeManager, timeToCountdown, onCountdownFinish);
        }

        void InitializeRules() // invoked when data loading is finished
        {
            SubscribeTimerPausingEvents();
            if (ShouldPauseOnStart()) SetPaused(true);
        }

        /// <summary>
        /// Used both at start and when popup, modifier or customization pauses end, so those
        /// sources resume the timer only if neither a breakfast nor What's Cooking is active.
        /// </summary>
        protected bool ShouldPauseOnStart() => servingPlatterManager.VipBreakfastInProgress || whatsCookingManager.IsActive;

        void SubscribeTimerPausingEvents()
        {
            // Every source sets the pause flag directly, so when two sources overlap, whichever
            // changes last decides; but a popup closing, a cut-value modifier ending or
            // customization hiding leaves the timer paused while What's Cooking or the breakfast
            // is still on.
            disposeBag.AddDisposable(popupsManager.ActivePopupsStackPopulatedStream
                                     .Subscribe(populated => SetPaused(populated || ShouldPauseOnStart())));
            disposeBag.AddDisposable(modifiersManager.ModifierAddStream
                                     .Where(x => x is CutValueModifier || x is SliceAndDice)
                                     .Subscribe(_ => SetPaused(true)));
            disposeBag.AddDisposable(modifiersManager.ModifierRemoveStream
                                     .Where(x => x is CutValueModifier || x is SliceAndDice)
                                     .Subscribe(_ => SetPaused(ShouldPauseOnStart())));
            disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe(
                _ => SetPaused(true)));
            disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.HideCustomizationStream.Subscribe(
                _ => SetPaused(ShouldPauseOnStart())));
            // These three streams pass their boolean straight to SetPaused.
            disposeBag.AddDisposable(whatsCookingManager.WhatsCookingActiveStream.Subscribe(SetPaused));
            disposeBag.AddDisposable(servingPlatterManager.VipBreakfastActiveStream.Subscribe(SetPaused));
            disposeBag.AddDisposable(cofManager.CookiesOfFortunePopupActiveStream.Subscribe(SetPaused));
        }

        protected override void OnCountdown()
        {
            // Math.Round uses banker's rounding: 7.6 shows "SP: 8" and 6.5 shows "SP: 6".
            debugManager.DebugTimeToServingPlayer.text = "SP: " + Math.Round(TimeLeft).ToString();
        }

        public void Pause(bool isPaused)
        {
            // This sets the same flag the subscriptions set, so any later event from them
            // overrides it.
            SetPaused(isPaused);
        }

        private void OnDestroy()
        {
            // Clearing the bag drops every pause subscription made in this class.
            disposeBag.ClearDisposables();
            disposeBag = null;
        }
    }
}
