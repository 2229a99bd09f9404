using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UniRx;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static GameStart;

// Store, customization, CKG gear and pets, and the tutorial, each in the started game.
[Collection("Engine")]
public class StoreAndCustomizationJobTests
{
    // A store cell's buy button: the billing stand-in answers unpaid, so the failure popup shows and no star is credited.
    [Fact]
    public void BuyingStarsUnpaidShowsTheFailurePopupAndCreditsNothing()
    {
        using (var run = GameRun.Start())
        {
            var popups = run.Resolve<PopupsManager>();
            var bank = run.Resolve<IBank>();
            var outcomes = new List<ITransactionOutput>();
            run.Resolve<ITransactionHandler>().ResolvedTransactionsStream.Subscribe(outcomes.Add);
            var section = new StoreItemsSectionViewModel(new OneTypeElementSectionViewModel(0), run.Resolve<FocusingCenter>(),
                run.Resolve<ITransactionHandler>(), run.Resolve<ResourcesLoader>(), run.Resolve<Store>(), run.Resolve<IAudioManager>());
            section.CreateStoreItemCellViewModel(0).CreatePurchaseButtonViewModel().OnTap();
            Assert.True(popups.PurchaseInProgressPopupViewModel.IsActive);

            Assert.True(run.RunUntil(() => popups.InAppPurchaseFailedPopupViewModel.IsActive, 30), "no failure popup");
            Assert.False(popups.PurchaseInProgressPopupViewModel.IsActive);
            popups.InAppPurchaseFailedPopupViewModel.HidePopup();
            run.RunFrames(5);

            Assert.Equal(new[] { "stars_pack_2:False" }, outcomes.Select(o => o.TransactionId + ":" + o.Succeed));
            Assert.Equal(0, bank.Stars);
        }
    }

    // The settings popup opens with its settings card; the card's restore button: the progress popup covers the store's
    // restore, which finds nothing.
    [Fact]
    public void RestoringPurchasesShowsProgressAndRestoresNothing()
    {
        using (var run = GameRun.Start())
        {
            var popups = run.Resolve<PopupsManager>();
            var restored = new List<string>();
            run.Resolve<IInAppPurchaser>().ProductRestoredStream.Subscribe(restored.Add);
            popups.SettingsPopupViewModel.OpenPopup();
            SettingsSettingsCardView card = null;
            Assert.True(run.RunUntil(() => (card = Object.FindObjectOfType<SettingsSettingsCardView>()) != null, 30), "no settings card");
            Get<Button>(Get<object>(card, "restorePurchasesButtonView"), "button").onClick.Invoke();
            Assert.True(popups.PurchaseInProgressPopupViewModel.IsActive);

            Assert.True(run.RunUntil(() => !popups.PurchaseInProgressPopupViewModel.IsActive, 30), "progress popup stays");
            Assert.Empty(restored);
            Assert.Empty(run.Resolve<IInAppProductRestorer>().SaveInAppPurchaseRestorerData().RestoredProductIds);
            Assert.Equal(0, run.Resolve<IBank>().Stars);
        }
    }

    // On a new game the default chef opens the customization; a hair type and colour picked, Finish applies the look.
    [Fact]
    public void CustomizingTheDefaultChefAndFinishingAppliesTheLook()
    {
        using (var run = GameRun.Start())
        {
            var chef = run.Resolve<CustomizationManager>();
            var canvas = run.Resolve<GUIController>().CustomizationCanvasViewModel;
            Assert.True(run.RunUntil(() => canvas.IsActive, 100), "customization not opened");
            canvas.ChangeType("hair_female_1");
            canvas.ChangePartColor("5");
            canvas.CreateViewModelForFinishButton().OnTap();

            Assert.False(canvas.IsActive);
            Assert.False(chef.IsDefault);
            var hair = chef.ActiveElementsData[CustomizablePart.HairTop];
            Assert.Equal("hair_female_1/5", hair.ElementId + "/" + hair.ColorPackId);
            Assert.Equal(22, chef.ActiveElementsData.Count);
        }
    }

    // CKG cells: buy a hat with stars and show it (the chef's remark on it), claim the machete the second chefery level earns;
    // the recipe it earns names its bonus and the country it counts in.
    [Fact]
    public void BuyingAndClaimingGear()
    {
        using (var run = GameRun.Start())
        {
            run.FinishFirstCustomization();
            var ckg = run.Resolve<CKGManager>();
            var bank = run.Resolve<IBank>();
            bank.AddStars(10);
            var hat = Cell(run, ckg.Hats, 0);
            hat.DidTapPurchaseButton();
            run.RunFrames(5);
            Assert.Equal(CkgState.Owned, hat.State);
            Assert.Equal(0, bank.Stars);
            string remark = null;
            run.Resolve<PopupsManager>().CommentaryPopupViewModel.CommentaryStream.Subscribe(x => remark = x);
            hat.DidTapPurchaseButton();
            var view = run.Resolve<PopupsManager>().RestaurantViewPopupViewModel;
            Assert.True(run.RunUntil(() => view.IsActive, 300), "no restaurant view");
            view.CreateViewModelForAcceptButton().OnTap();
            Assert.True(run.RunUntil(() => remark != null, 300), "no remark on the hat");
            Assert.Equal(CkgState.Selected, hat.State);
            Assert.Equal("Cap on, sleeves up. Time to cook!", remark);

            var knife = Cell(run, ckg.Knives, 2);
            Assert.Equal(CkgState.LockedAchievable, knife.State);
            GameRun.UpgradeChefery(run.Container);
            Assert.Equal(CkgState.ToClaim, knife.State);
            knife.DidTapPurchaseButton();
            Assert.Equal(CkgState.Owned, knife.State);
            Assert.Equal(new[] { 1, 100, 102 }, new[] { ckg.Hats, ckg.Knives, ckg.Pets }.SelectMany(t => t.SelectMany(x => x)).Where(x => x.IsUnlocked).Select(x => x.Index));
            var recipe = new RecipeSectionViewModel(new OneTypeElementSectionViewModel(0), ckg, run.Resolve<TravelAgency>(), run.Resolve<FocusingCenter>(),
                run.Resolve<IScriptLocalization>(), run.Resolve<IAudioManager>()).CellViewModel(0);
            Assert.Equal("+10% \n<size=-20px>online investment income in Italy", recipe.BonusString);
        }
    }

    // Gear from a save: after a bought hat and the gear that the store's bonus (a paid star purchase) makes available, a
    // restart gives the hat's bonus back once, and each gear popup counts the gear that is available and not yet owned.
    [Fact]
    public void GearComesBackFromTheSaveWithItsBonusAndAvailableCounts()
    {
        double factor;
        using (var run = GameRun.Start())
        {
            var store = run.Resolve<Store>();
            var product = store.StoreProductsModels.First(p => p.HasAdditionalBonus);
            UnityEngine.Purchasing.StandInStore.SetPaid(product.Price.Id, true);
            try
            {
                new StoreItemCellViewModel(product, store.StoreProductsModels.IndexOf(product), null, store, run.Resolve<ITransactionHandler>(),
                    run.Resolve<IResourcesLoader>(), run.Resolve<IAudioManager>()).CreatePurchaseButtonViewModel().OnTap();
                var prize = run.Resolve<IPopupsManager>().PiniataPopupViewModel;
                Assert.True(run.RunUntil(() => prize.IsActive && !prize.IsOpening, 120), "no prize to claim");
                prize.CreateViewModelForConfirmButton().OnTap();
            }
            finally { UnityEngine.Purchasing.StandInStore.SetPaid(product.Price.Id, false); }
            Cell(run, run.Resolve<CKGManager>().Hats, 0).DidTapPurchaseButton();
            run.RunFrames(5);
            factor = run.Resolve<MultiplicationManager>().CoinsFromClochesMultiplier.FactorWithConstantMultipliers;
            Assert.True(factor > 1);
            run.Resolve<IGameSaving>().Save();
        }
        using (var run = GameRun.Start(keepData: true))
        {
            var models = run.Resolve<CKGManager>().PopupModels;
            var counts = models.Select(m =>
            {
                int count = -1;
                m.AvailableCkgObjectsStream.Subscribe(x => count = x).Dispose();
                return count;
            });
            Assert.Equal(models.Select(m => m.CkgObjects.SelectMany(x => x).Count(x => x.IsAvailable && !x.IsUnlocked)), counts);
            Assert.Contains(1, counts);
            Assert.Equal(factor, run.Resolve<MultiplicationManager>().CoinsFromClochesMultiplier.FactorWithConstantMultipliers);
        }
    }

    // The pet cell, once the player has made the chef: the panda bought with stars and shown appears in the restaurant's pet
    // container; tapped once, after the tap window it sits down.
    [Fact]
    public void BuyingAndShowingAPetThatReactsToATap()
    {
        using (var run = GameRun.Start())
        {
            run.FinishFirstCustomization();
            var bank = run.Resolve<IBank>();
            var decorations = run.Resolve<DecorationManager>();
            bank.AddStars(20);
            var pet = Cell(run, run.Resolve<CKGManager>().Pets, 0);
            pet.DidTapPurchaseButton();
            run.RunFrames(5);
            pet.DidTapPurchaseButton();
            run.RunFrames(5);
            Assert.Equal(CkgState.Selected, pet.State);
            Assert.Equal(0, bank.Stars);
            Assert.True(run.RunUntil(() => run.Resolve<PopupsManager>().RestaurantViewPopupViewModel.IsActive, 300), "no restaurant view");
            Assert.True(run.RunUntil(() => decorations.IsDecorationActive(300), 60), "the pet did not appear");

            var panda = Object.FindObjectOfType<BrowniePandaController>();
            Assert.NotNull(panda);
            var states = Get<object>(panda, "stateManager");
            Assert.IsType<PetTapActiveIdleState>(Get<object>(states, "currentState"));
            panda.GetComponent<TapDetector>().OnPointerClick(null);
            run.RunFrames(12);
            Assert.Same(Get<object>(panda, "sitDownState"), Get<object>(states, "currentState"));
        }
    }

    // A new game runs the whole tutorial, the player doing what each step asks (PlayTutorial). The tutorial ends completed; the
    // next start begins with it completed.
    [Fact]
    public void TheTutorialRunsToItsEndThroughTheMenuAndStaysCompleted()
    {
        using (var run = GameRun.Start())
        {
            Assert.Equal("Welcome_WlecomeChef", ((ITutorialProgress)run.Resolve<ITutorialProgressManager>()).CurrentStepId);
            PlayTutorial(run);
        }
        using (var run = GameRun.Start(keepData: true))
        {
            var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
            run.RunFrames(30);
            Assert.True(tutorial.IsTutorialCompleted);
            Assert.True(tutorial.IsTutorialInFreeMode);
            Assert.Null(Object.FindObjectOfType<TutorialPopupView>());
        }
    }

    // A game left at a step that opens a menu card (saved on quitting) resumes there on the next start, with no error, and plays on:
    // left at the offline investment's purchase, then at the chefery level's, the tutorial reaches free mode and completes.
    [Fact]
    public void ATutorialLeftAtAMenuStepResumesThereAndRunsToItsEnd()
    {
        var errors = new List<string>();
        Application.LogCallback onLog = (message, stack, type) => { if (type == LogType.Error || type == LogType.Exception) errors.Add(message); };
        Application.logMessageReceived += onLog;
        try
        {
            string left = null;
            foreach (var step in new[] { "InvestmentOffline_BuyInvestmentOffline", "Raise_Chefery_BuyCheferyLevel", null })
                using (var run = GameRun.Start(keepData: left != null))
                {
                    var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
                    Assert.Equal(left ?? "Welcome_WlecomeChef", tutorial.CurrentStepId);
                    Assert.Empty(errors);
                    PlayTutorial(run, step);
                    Engine.Quit();
                    left = step;
                }
            Assert.Empty(errors);
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
    }

    // With the tutorial switched off in its configuration, a new game starts past it: no tutorial popup, and completed.
    [Fact]
    public void ANewGameWithTheTutorialSwitchedOffStartsPastIt()
    {
        JsonUtility.FromJsonOverwrite("{\"isTutorialAvailable\":false}", TutorialScriptableConfiguration.Instance);
        try
        {
            using (var run = GameRun.Start())
            {
                var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
                run.RunFrames(30);
                Assert.True(tutorial.IsTutorialCompleted);
                Assert.True(tutorial.IsTutorialInFreeMode);
                Assert.Null(Object.FindObjectOfType<TutorialPopupView>());
            }
        }
        finally
        {
            JsonUtility.FromJsonOverwrite("{\"isTutorialAvailable\":true}", TutorialScriptableConfiguration.Instance);
        }
    }

    // Plays the tutorial as the player, through the popups, the chef, the menu's tab bar items and cells, from the step it is at
    // (the steps before it passed over) until it reaches the given step before free mode, or to its end: welcome and
    // customization, the tapping mission (the gameplay timers held), an investment bought online and offline, coins earned, a
    // chefery level bought and its decoration, then in free mode the first what's cooking round, and completed.
    static void PlayTutorial(GameRun run, string until = null)
    {
        var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
        var popups = run.Resolve<PopupsManager>();
        var mission = popups.BeforeRestorationMissionPopupViewModel;
        var completed = popups.MissionCompletedPopupViewModel;
        System.Action claim = () => completed.CreateViewModelForCollectButton().OnTap();
        var customization = run.Resolve<GUIController>().CustomizationCanvasViewModel;
        var investment = Parts(run, "InvestmentCell0");
        var chefery = Parts(run, "CheferyCell");
        var whatsCooking = run.Resolve<ITimeManager>().TimersHolder.WhatsCookingTimer;
        double left = whatsCooking.TimeLeft;
        string from = tutorial.CurrentStepId;
        bool on = from == "Welcome_WlecomeChef";
        // A step is played once the tutorial has come to the one it follows, and until the tutorial reaches the given step.
        bool Plays(string next)
        {
            bool plays = on && tutorial.CurrentStepId != until;
            on |= next == from;
            return plays;
        }
        void Play(string next, System.Action act, System.Func<bool> shown = null) { if (Plays(next)) Step(run, next, act, shown); }
        void Chef(string next) { if (Plays(next)) TapTheChef(run, next); }
        Play("Welcome_CloseCustomization", TapTutorialPopup);
        Play("Tapping_ChefSadComment", () => customization.CreateViewModelForFinishButton().OnTap(), () => customization.IsActive);
        Play("Tapping_TapToEarn", () =>
        {
            popups.CommentaryPopupViewModel.HidePopup();
            var blocker = Object.FindObjectOfType<ScreenBlocker>().GetComponent<ReactiveActionView>();
            blocker.OnPointerDown(new PointerEventData(null));
            blocker.OnPointerUp(new PointerEventData(null));
        }, Up(popups.CommentaryPopupViewModel));
        Play("Tapping_ShowTapingMission", TapTutorialPopup);
        Play("Tapping_StartTappingMission", mission.HidePopup, Up(mission));
        if (tutorial.CurrentStepId == "Tapping_StartTappingMission")
        {
            Assert.True(whatsCooking.IsRunning);
            Assert.Equal(left, whatsCooking.TimeLeft);
        }
        Chef("Tapping_ClaimTappingMission");
        Play("InvestmentOnline_ShowPopupInvestmentOnlineMission", claim, Up(completed));
        Play("InvestmentOnline_OpenInvestmentsMenu", mission.HidePopup, Up(mission));
        Play("InvestmentOnline_OpenCoffeeInvestmentCell", () => Tap(GameObject.Find("InvestmentsTabBarItem(Clone)")));
        Play("InvestmentOnline_BuyInvestmentOnline", () => Tap(GameObject.Find("InvestmentCell0")));
        Play("InvestmentOnline_ShowOfflineInvestmentCompleted", () => Tap(investment["ButtonOnline"]));
        Play("InvestmentOnline_ChefShowOnlineInvestment", claim, Up(completed));
        Play("InvestmentOffline_ShowPopupInvestmentOfflineMission", TapTutorialPopup);
        Play("InvestmentOffline_BuyInvestmentOffline", mission.HidePopup, Up(mission));
        Play("InvestmentOffline_ShowOfflineInvestmentCompleted", () => Tap(investment["ButtonOffline"]));
        Play("InvestmentOffline_ChefShowOfflineInvestment", claim, Up(completed));
        Play("TutorialEarning_ShowPopupCoinEarnMission", TapTutorialPopup);
        Play("TutorialEarning_EarnCoins", mission.HidePopup, Up(mission));
        Chef("TutorialEarning_ShowCoinEarnCompleated");
        Play("Raise_Chefery_ShowPopupRiseCheferyMission", claim, Up(completed));
        Play("Raise_Chefery_OpenUpgradesMenu", mission.HidePopup, Up(mission));
        Play("Raise_Chefery_OpenCheferyCell", () => Tap(GameObject.Find("UpgradesTabBarItem(Clone)")));
        Play("Raise_Chefery_BuyCheferyLevel", () => Tap(GameObject.Find("CheferyCell")));
        Play("RaiseCheferyRewards_ShowCheferyLevelRaiseCompleted", () => Tap(chefery["BuyButton"]));
        Play("RaiseCheferyRewards_ChefShowCheferyLevel", claim, Up(completed));
        Play("RaiseCheferyRewards_ShowFlowerDecorEarnedPopup", TapTutorialPopup);
        Play("FirstCooking_WaitForWhatsCooking", popups.RestaurantDecorUnlockedPopupViewModel.HidePopup, Up(popups.RestaurantDecorUnlockedPopupViewModel));
        if (tutorial.CurrentStepId == until) return;
        Assert.True(tutorial.IsTutorialInFreeMode);
        Assert.True(run.RunUntil(() => tutorial.CurrentStepId == "FirstCooking_ShowHowToCook", 2400), "no round of what's cooking");
        WhatsCookingBonusView bonus = null;
        Step(run, "FirstCooking_WaitForCookingOver", () => bonus = MiniGamesJobTests.OpenPot(run, run.Resolve<WhatsCookingManager>(), "potMiddle"));
        Assert.True(run.RunUntil(() => bonus.gameObject.activeInHierarchy, 30), "no dish shown");
        Get<Button>(Get<object>(bonus, "acceptButtonView"), "button").OnPointerClick(new PointerEventData(null));
        Assert.True(run.RunUntil(() => tutorial.IsTutorialCompleted, 30), "not completed at " + tutorial.CurrentStepId);
    }

    // The tutorial popup's button, shown with its text.
    static void TapTutorialPopup() => Object.FindObjectOfType<TutorialPopupView>().GetComponentInChildren<Button>().onClick.Invoke();

    // A tap on the first button in the object.
    static void Tap(GameObject o) => o.GetComponentInChildren<Button>(true).OnPointerClick(new PointerEventData(null));

    // The parts the tutorial names in a menu cell, taken before the tutorial moves them, with any it has already pulled out above its
    // screen dimmer (a game resumed at a step that points at a cell).
    static Dictionary<string, GameObject> Parts(GameRun run, string cell) => run.Resolve<GUIController>().GetComponentsInChildren<SectionElementView>(true)
        .Single(c => c.name == cell).GetComponentsInChildren<TutorialElementPointer>(true)
        .Concat(Object.FindObjectOfType<TutorialScreenDimmer>().GetComponentsInChildren<TutorialElementPointer>(true)).ToDictionary(p => p.PartName, p => p.gameObject);

    static System.Func<bool> Up(BasePopupViewModel popup) => () => popup.IsActive && !popup.IsOpening;

    // Acts once, as the player would, when what the step shows is up (by default the tutorial's popup), then runs until the
    // tutorial moves on to the given step.
    static void Step(GameRun run, string next, System.Action act, System.Func<bool> shown = null)
    {
        var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
        shown = shown ?? (() => Object.FindObjectOfType<TutorialPopupView>()?.ViewModel is TutorialPopupViewModel popup && Up(popup)());
        bool acted = false;
        Assert.True(run.RunUntil(() =>
        {
            if (!acted && shown()) { act(); acted = true; }
            return tutorial.CurrentStepId == next;
        }, 300), "stuck at " + tutorial.CurrentStepId);
    }

    // Taps the chef, as fast as the chef's coins come back, until the tutorial moves on to the given step.
    static void TapTheChef(GameRun run, string next)
    {
        var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
        var chef = run.Resolve<Chef>().GetComponent<TapDetector>();
        Assert.True(run.RunUntil(() =>
        {
            if (Time.frameCount % 3 == 0) chef.OnPointerClick(null);
            return tutorial.CurrentStepId == next;
        }, 1500), "stuck at " + tutorial.CurrentStepId);
    }

    static CkgCellViewModel Cell(GameRun run, List<List<CkgObject>> type, int index) =>
        new CkgSectionViewModel(new OneTypeElementSectionViewModel(0), type.SelectMany(x => x).ToList(), run.Resolve<ITransactionHandler>(),
            run.Resolve<ICKGManager>(), run.Resolve<IBank>(), run.Resolve<IPopupsManager>(), run.Resolve<FocusingCenter>(),
            run.Resolve<IResourcesLoader>(), run.Resolve<IScriptLocalization>(), run.Resolve<IAudioManager>()).CellViewModel(index);
}
