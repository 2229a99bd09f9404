/*
 * Runs the serving platter cycle: a random countdown spawns a platter prefab, holding it long
 * enough claims a random reward modifier, and the platter is later destroyed, which starts the
 * next countdown. Initialize must follow injection; it takes the shared countdown from
 * TimeManager, adds a lifetime timer, places the manager by a screen anchor and sets up reward
 * sounds. A VIP breakfast coroutine spawns and automatically opens a given number of platters in a
 * row, announcing start and end on VipBreakfastActiveStream. Visibility follows popups, What's
 * Cooking, customization and cut-value modifiers.
 */
using System;
using Zenject;
using UniRx;
using UnityEngine;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using Scripts;
using PlayerAndProgress;
using UnityEngine.Events;

namespace ServingPlatter
{
    using Lorlerex.Game.Client.Time;
    using Lorlerex.Game.Client.Views.UI;
    public class ServingPlatterManager : MonoBehaviour, IServingPlatterManager
    {
        [Header("Parameters")]
        [SerializeField] GameObject  servingPlatterPrefab;
        [SerializeField] Vector2     servingPlatterAnchor;
        [SerializeField] float       vipBreakfastAutomaticOpenSpeed = 1.5f;
        ITimer                       timerToNextPlatter;
        ServingPlatterLifetimeTimer  platterLifetimeTimer;
        GameObject                   currentPlatter;
        IDisposable                  servingPlatterDroppedStreamSubscription;
        readonly Subject<Unit>       clocheOpened = new Subject<Unit>();
        readonly Subject<bool>       vipBreakfastActiveSubject = new Subject<bool>();
        readonly Subject<double>     starsFromClocheSubject = new Subject<double>();
        readonly Subject<Tuple<ModifierType, double>> onRewardClaimed = new Subject<Tuple<ModifierType, double>>();
        ModifiersManager             modifiersManager;
        GUIController                guiController;
        PopupsManager                popupsManager;
        IWhatsCookingManager         whatsCookingManager;
        TimeManager                  timeManager;
        ModifiersBuilder             modifiersBuilder;
        DailyStarsLimitManagement    dailyStarsLimitManagement;
        DebugManager                 debugManager;
        DiContainer                  diContainer;
        PersistentStore              persistentStore;
        IOnActionSFXCreator<Tuple<ModifierType, double>> onRewardGrantedChoiceCreator;
        IAudioManager audioManager;
        DisposeBag disposeBag = new DisposeBag();

        public bool VipBreakfastInProgress { get; private set; }
        /// <summary>
        /// Valid only while a platter exists; with currentPlatter null this dereference throws.
        /// </summary>
        public Vector3 CurrentPlatterPosition => currentPlatter.GetComponent<ServingPlatter>().RewardPosition;
        public IObservable<Unit> ClocheOpenedStream => clocheOpened.AsObservable();
        public IObservable<bool> VipBreakfastActiveStream => vipBreakfastActiveSubject;
        public IObservable<double> StarsFromClocheStream => starsFromClocheSubject;

        [Inject]
        public void ConstructWithInjection(ModifiersManager modifiersManager, GUIController guiController,
                                           PopupsManager popupsManager, IWhatsCookingManager whatsCookingManager, TimeManager timeManager,
                                           ModifiersBuilder modifiersBuilder, DailyStarsLimitManagement dailyStarsLimitManagement, DebugManager debugManager, DiContainer diContainer,
                                           PersistentStore persistentStore, IAudioManager audioManager)
        {
            this.modifiersManager = modifiersManager;
            this.guiController = guiController;
            this.popupsManager = popupsManager;
            this.whatsCookingManager = whatsCookingManager;
            this.timeManager = timeManager;
            this.modifiersBuilder = modifiersBuilder;
            this.dailyStarsLimitManagement = dailyStarsLimitManagement;
            this.debugManager = debugManager;
            this.diContainer = diContainer;
            this.persistentStore = persistentStore;
            this.audioManager = audioManager;
        }

        public void Initialize()
        {
            InitializeComponents();
            SetPositionBasedOnScreen();
            SetCountdownForNextPlatter();
            InitializeSounds();
        }

        void InitializeComponents()
        {
            // The countdown object comes from TimeManager, while the lifetime timer is a new
            // component added to this object.
            timerToNextPlatter = timeManager.TimersHolder.ServingPlatterTimer;
            platterLifetimeTimer = gameObject.AddComponent<ServingPlatterLifetimeTimer>();
        }

        void SetPositionBasedOnScreen() => transform.position = Camera.main.GetWorldPositionBasedOnScreenAnchor(servingPlatterAnchor);

        void SetCountdownForNextPlatter()
        {
            // Every countdown gets a fresh random length between 5 and 15; when it finishes a
            // platter spawns and a show event is reported.
            timerToNextPlatter.Initialize(
                timeManager,
                UnityEngine.Random.Range(5f, 15f),
                () => {
                    SpawnPlatter();
                    AnalyticsEventReportingSystem.ReportAnalyticsEvent(new ClocheShowAnalyticsEvent(timeManager.TimeSpentInGame));
                });
            timerToNextPlatter.StartCountdown();
        }

        void InitializeSounds()
        {
            // Tuple compares by value, so the pairs emitted from ClaimReward match these keys by
            // content; for example (BoilingCoins, 150) selects the big-coins clip.
            Dictionary<Tuple<ModifierType, double>, string> rewardLinksDict = new Dictionary<Tuple<ModifierType, double>, string>()
            {
                { new Tuple<ModifierType, double>(ModifierType.StarsReward, 1), "Audio/SFXMedium/platter_stars" },
                { new Tuple<ModifierType, double>(ModifierType.StarsReward, 2), "Audio/SFXMedium/platter_stars" },
                { new Tuple<ModifierType, double>(ModifierType.StarsReward, 3), "Audio/SFXMedium/platter_stars" },
                { new Tuple<ModifierType, double>(ModifierType.BoilingCoins, 30), "Audio/SFXMedium/platter_coins_small" },
                { new Tuple<ModifierType, double>(ModifierType.BoilingCoins, 150), "Audio/SFXMedium/platter_coins_big" }
            };
            onRewardGrantedChoiceCreator = new OnActionChoiceCreator<Tuple<ModifierType, double>>(rewardLinksDict, audioManager);
            // This subscription is kept in disposeBag and released in OnDestroy.
            disposeBag.AddDisposable(onRewardGrantedChoiceCreator.SetActivationStream(onRewardClaimed));
        }

        void SpawnPlatter()
        {
            // Instantiating through the container lets components on the prefab receive their
            // injected dependencies.
            currentPlatter = diContainer.InstantiatePrefab(servingPlatterPrefab);
            currentPlatter.transform.SetParent(transform);
            currentPlatter.GetComponent<ServingPlatter>().AddOnHoldEnoughEvent(ClaimReward);
            // The subscription is stored so OnServingPlatterDrop can dispose it after the first
            // drop.
            servingPlatterDroppedStreamSubscription = currentPlatter.GetComponent<ServingPlatter>().ServingPlatterDroppedStream.Subscribe(_ => OnServingPlatterDrop());
            // If 20 passes without a drop, the platter is only hidden, not destroyed, and an
            // ignored event is reported.
            platterLifetimeTimer.Initialize(timeManager, 20, DestroyPlatterAfterLifetimeExceeding);
            platterLifetimeTimer.StartCountdown();
            // Both set up subscriptions that act on whichever platter is current when an event
            // fires.
            SetWhenServingPlatterHides();
            SetWhenServingPlatterStopsRendering();
        }

        void OnServingPlatterDrop()
        {
            // Stopping the lifetime countdown keeps a knocked-off platter from later being hidden
            // as ignored.
            platterLifetimeTimer.DisableCountdown();
            servingPlatterDroppedStreamSubscription.Dispose();

            // VIP breakfast drops come from FallDown in the coroutine, so they are not reported as
            // knock-offs.
            if (!VipBreakfastInProgress)
            {
                AnalyticsEventReportingSystem.
    ReportAnalyticsEvent(new ClocheKnockOffAnalyticsEvent(timeManager.TimeSpentInGame));
            }
        }

        void DestroyPlatterAfterLifetimeExceeding()
        {
            HidePlatter();
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(new ClocheIgnoredAnalyticsEvent());
        }

        void SetWhenServingPlatterHides()
        {
            // Adding a CutValueModifier or SliceAndDice hides the platter; removing one shows it
            // again.
            modifiersManager.ModifierAddStream.Where(x => x is CutValueModifier || x is SliceAndDice).Subscribe
            (_ => SetServingPlatterActive(false));
            modifiersManager.ModifierRemoveStream.Where(x => x is CutValueModifier || x is SliceAndDice).Subscribe
            (_ => SetServingPlatterActive(true));
        }

        void SetServingPlatterActive(bool appear)
        {
            if (appear)
            {
                ShowPlatter();
            }
            else
            {
                HidePlatter();
            }
        }

        void ShowPlatter()
        {
            // Show and hide are no-ops when no platter exists.
            if (currentPlatter != null)
            {
                currentPlatter.GetComponent<ServingPlatter>().ShowPlatter();
            }
        }

        void HidePlatter()
        {
            if (currentPlatter != null)
            {
                currentPlatter.GetComponent<ServingPlatter>().HidePlatter();
            }
        }

        void SetWhenServingPlatterStopsRendering()
        {
            // Serving platter shouldn't render when active popup screen or WC - it overlaps them - so serving platter is not visible.
            // Serving platter also shouldn't render when something is in cooking - we shouldn't let players tap on ServingPlatter and so open cloche,
            // That would be a trouble with WC films royalties, and would be unfair, when card isn't done yet and player can use it instantly.

            popupsManager.ActivePopupsStackPopulatedStream.Subscribe( x => SetCurrentPlatterVisible(!x) );
            whatsCookingManager.WhatsCookingActiveStream.Subscribe( x => SetCurrentPlatterVisible(!x) );
            guiController.CustomizationCanvasViewModel.ShowCustomizationStream.Subscribe( _ => SetCurrentPlatterVisible(false) );
            guiController.CustomizationCanvasViewModel.HideCustomizationStream.Subscribe( _ => SetCurrentPlatterVisible(true) );
        }

        public void SetCurrentPlatterVisible(bool isVisible)
        {
            // Events that arrive while no platter exists are dropped.
            if (currentPlatter != null)
            {
                currentPlatter.GetComponent<ServingPlatter>().SetServingPlatterRendersEnabled(isVisible);
            }
        }

        void ClaimReward()
        {
            // The remaining daily allowance is limit minus received, e.g. limit 10 with 7 received
            // passes 3, together with the exceeded flag.
            Modifier modifierToAdd = modifiersBuilder.GetRandomModifierForEvent(new ServingPlatterRewardsBuilderStrategyData(
                InGameEvent.ServingPlatter,
                dailyStarsLimitManagement.DailyStarsLimitExceeded,
                dailyStarsLimitManagement.DailyStarsLimit - dailyStarsLimitManagement.DailyStarsReceived));
            modifiersManager.AddModifier(modifierToAdd, InGameEvent.ServingPlatter, false);

            if (modifierToAdd is StarsModifier)
            {
                // Star subscribers get ValueWithBonus, while the sound lookup below uses the base
                // Value.
                starsFromClocheSubject.OnNext(modifierToAdd.ValueWithBonus);
            }

            onRewardClaimed.OnNext(new Tuple<ModifierType, double>(modifierToAdd.ModifierType, modifierToAdd.Value));
            // This fires for every claim, including automatic VIP openings; only the open
            // analytics are skipped then.
            clocheOpened.OnNext(Unit.Default);

            if (!VipBreakfastInProgress)
            {
                AnalyticsEventReportingSystem.ReportAnalyticsEvent(new ClocheOpenAnalyticsEvent(timeManager.TimeSpentInGame));
            }
        }

        public void DestroyCurrentPlatter()
        {
            // The null check makes a repeat call a no-op, so no second countdown starts; otherwise
            // the lifetime timer stops, the platter is destroyed, the reference is cleared and a
            // new countdown begins.
            if (currentPlatter != null)
            {
                platterLifetimeTimer.DisableCountdown();

                Destroy(currentPlatter);
                currentPlatter = null;
                SetCountdownForNextPlatter();
            }
        }

        public void CommenceVipBreakfast(int numberOfCloches)
        {
            StartCoroutine(VipBreakfast(numberOfCloches));
        }

        /// <summary>
        /// Runs numberOfCloches rounds: wait while a cut-value modifier, What's Cooking or a popup
        /// is on, spawn, label with how many remain after this one, drop, wait 1 second, open
        /// automatically. With 3 the labels read 2, 1, 0; with 0 the breakfast ends at once.
        /// </summary>
        IEnumerator VipBreakfast(int numberOfCloches)
        {
            // Any platter already present is destroyed first, and the true emitted here pauses
            // ServingPlatterTimer through its subscription.
            InitalizeVipBreakfast();
            yield return new WaitForSeconds(0.1f);

            var numberOfClochesToOpen = numberOfCloches;

            while (true)
            {
                while (ShouldHoldVipBreakfast()) yield return null;

                if (numberOfClochesToOpen == 0) break;

                SpawnPlatter();
                yield return new WaitForSeconds(0.2f);
                // GetComponentInChildren also finds the component on the root object.
                ServingPlatter currentServingPlatter = currentPlatter.GetComponentInChildren<ServingPlatter>();
                currentServingPlatter.SetVipBreakfastLabel(numberOfClochesToOpen-1);
                currentServingPlatter.FallDown();
                yield return new WaitForSeconds(1f);
                // The next round begins only after the automatic opening completes.
                yield return StartCoroutine(OpenVesselAutomaticaly());
                numberOfClochesToOpen--;
            }

            EndVipBreakfast();
        }

        bool ShouldHoldVipBreakfast()
        {
            return modifiersManager.IsCutValueModifierActive ||
                   whatsCookingManager.IsActive ||
                   popupsManager.IsPopupsStackPopulated;
        }

        /// <summary>
        /// Simulates a held tap: progress grows by fixed delta times vipBreakfastAutomaticOpenSpeed
        /// each frame, e.g. 0.02 × 1.5 = 0.03, so it passes 1 after 34 frames. It restarts from 0
        /// whenever the platter is inactive or What's Cooking or a popup is showing.
        /// </summary>
        IEnumerator OpenVesselAutomaticaly()
        {
            TapHoldDetector tapHoldDetector = currentPlatter.GetComponentInChildren<TapHoldDetector>();
            tapHoldDetector.OnHoldStart.Invoke();

            float openingProgress = 0;
            while (true)
            {
                if (openingProgress >= 1f)
                {
                    tapHoldDetector.OnHoldEnough.Invoke();
                    // The platter is destroyed directly, not through DestroyCurrentPlatter, so the
                    // lifetime timer and countdown are not touched here.
                    Destroy(currentPlatter);
                    break;
                }
                else
                {
                    openingProgress += timeManager.FixedDeltaTime * vipBreakfastAutomaticOpenSpeed;
                    if (currentPlatter.activeInHierarchy && !whatsCookingManager.IsActive && !popupsManager.IsPopupsStackPopulated)
                    {
                        tapHoldDetector.OnHoldProgress.Invoke(openingProgress);
                    }
                    else
                    {
                        openingProgress = 0f;
                    }
                }
                yield return null;
            }
        }

        void InitalizeVipBreakfast()
        {
            VipBreakfastInProgress = true;
            vipBreakfastActiveSubject.OnNext(true);
            DestroyCurrentPlatter();
        }

        void EndVipBreakfast()
        {
            VipBreakfastInProgress = false;
            // False here unpauses ServingPlatterTimer, which passes this stream straight to
            // SetPaused.
            vipBreakfastActiveSubject.OnNext(false);
        }

        void OnDestroy()
        {
            // Releases what disposeBag holds, the reward sound subscription.
            disposeBag.ClearDisposables();
        }
    }
}
