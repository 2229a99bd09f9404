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

    // CKG cells: buy a hat with stars and show it (the chef's remark on it), claim the machete the second chefery level earns.
    [Fact]
    public void BuyingAndClaimingGear()
    {
        using (var run = GameRun.Start())
        {
            var customization = run.Resolve<GUIController>().CustomizationCanvasViewModel;
            Assert.True(run.RunUntil(() => customization.IsActive, 300), "no first customization");
            customization.CreateViewModelForFinishButton().OnTap();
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
            var customization = run.Resolve<GUIController>().CustomizationCanvasViewModel;
            Assert.True(run.RunUntil(() => customization.IsActive, 300), "no first customization");
            customization.CreateViewModelForFinishButton().OnTap();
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

    // A new game runs the tutorial: the welcome popup, the customization, the sad chef's comment, tap to earn and the
    // tapping mission, with the gameplay timers held. The steps after these need the tab bar and menu cells, which the start
    // does not make (TutorialObjectFinder finds no "TabBar"), so free mode is not reached here.
    [Fact]
    public void TheTutorialsFirstStepsRunOnANewGameWithTheTimersHeld()
    {
        using (var run = GameRun.Start())
        {
            var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
            var popups = run.Resolve<PopupsManager>();
            var whatsCooking = run.Resolve<ITimeManager>().TimersHolder.WhatsCookingTimer;
            double left = whatsCooking.TimeLeft;
            Assert.Equal("Welcome_WlecomeChef", tutorial.CurrentStepId);
            Step(run, "Welcome_CloseCustomization", TapTutorialPopup);
            Step(run, "Tapping_ChefSadComment", () => run.Resolve<GUIController>().CustomizationCanvasViewModel.CreateViewModelForFinishButton().OnTap());
            Step(run, "Tapping_TapToEarn", () =>
            {
                popups.CommentaryPopupViewModel.HidePopup();
                var blocker = Object.FindObjectOfType<ScreenBlocker>().GetComponent<ReactiveActionView>();
                blocker.OnPointerDown(new PointerEventData(null));
                blocker.OnPointerUp(new PointerEventData(null));
            });
            Step(run, "Tapping_ShowTapingMission", TapTutorialPopup);
            Assert.True(popups.BeforeRestorationMissionPopupViewModel.IsActive);
            Step(run, "Tapping_StartTappingMission", popups.BeforeRestorationMissionPopupViewModel.HidePopup);
            Assert.True(whatsCooking.IsRunning);
            Assert.Equal(left, whatsCooking.TimeLeft);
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

    static void TapTutorialPopup()
    {
        var popup = Object.FindObjectOfType<TutorialPopupView>();
        if (popup != null) popup.GetComponentInChildren<Button>(true).onClick.Invoke();
    }

    // Acts as the player would until the tutorial moves on to the given step.
    static void Step(GameRun run, string next, System.Action act)
    {
        var tutorial = (ITutorialProgress)run.Resolve<ITutorialProgressManager>();
        Assert.True(run.RunUntil(() =>
        {
            if (Time.frameCount % 5 == 0) act();
            return tutorial.CurrentStepId == next;
        }, 300), "stuck at " + tutorial.CurrentStepId);
    }

    static CkgCellViewModel Cell(GameRun run, List<List<CkgObject>> type, int index) =>
        new CkgSectionViewModel(new OneTypeElementSectionViewModel(0), type.SelectMany(x => x).ToList(), run.Resolve<ITransactionHandler>(),
            run.Resolve<ICKGManager>(), run.Resolve<IBank>(), run.Resolve<IPopupsManager>(), run.Resolve<FocusingCenter>(),
            run.Resolve<IResourcesLoader>(), run.Resolve<IScriptLocalization>(), run.Resolve<IAudioManager>()).CellViewModel(index);
}
