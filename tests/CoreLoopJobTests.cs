using System.IO;
using System.Linq;
using System.Threading;
using UniRx;
using UnityEngine;
using Xunit;
using Platter = Lorlerex.Game.Client.Views.UI.ServingPlatter;

// Core loop jobs through the started game: chef, chefery, investments, kitchen ups and blender, cloche, missions, sleep mode.
[Collection("Engine")]
public class CoreLoopJobTests
{
    // A fresh install whose player finished the tutorial (its save as PersistentStore writes it: the tutorial pauses the
    // cloche timer, holds back offline income and the blender), started, past the first customization.
    static GameRun Play(int seed = 0)
    {
        GameRun.WipeFolder();
        var saves = SavePaths.SavesDirectoryPath;
        SaveLoadExtensions.SaveToJson(new GameSaveVersion(ConfigData.RequiredSaveVersionName), saves, "saveInfo");
        new TutorialProgressDataV1 { IsTutorialCompleted = true }.SaveToBinary(saves, "tutorialSave");
        new SaveFilesValidator(new DirectoryWrapper()).CreateSavesData(saves, false).SaveToBinary(saves, "savesValidation");
        UnityEngine.Random.InitState(seed);
        var run = GameRun.Start(keepData: true);
        try { run.FinishFirstCustomization(); }
        catch { run.Dispose(); throw; }
        return run;
    }

    // A player's tap on the object, delivered as the event system does (Input sees it).
    static void Tap(Component c) => Engine.DeliverInput(() => c.GetComponent<TapDetector>().OnPointerClick(null));

    static InvestmentCellViewModel InvestmentCell(GameRun run) => new InvestmentCellViewModel(run.Resolve<IInvestmentsManager>().InvestmentsDataSource, 0,
        run.Resolve<FocusingCenter>(), run.Resolve<IBank>(), run.Resolve<IPopupsManager>(), run.Resolve<IKitchenUpsManager>(), run.Resolve<IAudioManager>());

    [Fact]
    public void TapTheChefForCoinsAndHoldToBlend()
    {
        using (var run = Play())
        {
            var bank = run.Resolve<IBank>();
            for (int i = 0; i < 3; i++) Tap(run.Resolve<Chef>());
            run.RunFrames(40);
            Assert.Equal(3, bank.Coins);

            // A power blender on: 5 blends a second, topped up each whole second of the hold.
            run.Resolve<KitchenUpsManager>().EnablePowerBlender(5);
            var hold = GameObject.FindWithTag("SceneTapDetector").GetComponent<TapHoldDetector>();
            hold.OnPointerDown(null);
            run.RunFrames(64);
            hold.OnPointerUp(null);
            run.RunFrames(40);
            Assert.InRange(bank.Coins - 3, 9.5, 10.5);
        }
    }

    [Fact]
    public void UpgradeTheCheferyLevelAndTheRefusalWithoutEnoughCoins()
    {
        using (var run = Play())
        {
            var chefery = run.Resolve<CheferyManager>();
            var bank = run.Resolve<IBank>();
            var refusal = run.Resolve<PopupsManager>().YouNeedCoinsPopupViewModel;
            var upgrade = new CheferyCellViewModel(new SectionElementViewModel(0, run.Resolve<FocusingCenter>(), run.Resolve<IAudioManager>()), chefery,
                run.Resolve<ITransactionHandler>(), run.Resolve<DecorationManager>(), run.Resolve<MultiplicationManager>(), run.Resolve<KitchenUpsManager>(),
                run.Resolve<Bank>(), run.Resolve<FocusingCenter>(), run.Resolve<IAudioManager>()).CreateCheferyUpgradeButtonViewModel();

            upgrade.OnTap();
            Assert.True(refusal.IsActive);
            Assert.Equal(new object[] { 1, 400d, 0d }, new object[] { chefery.CheferyLevel, refusal.MissingCoins, bank.Coins });
            refusal.CreateViewModelForDeclineButton().OnTap();

            bank.AddCoins(400);
            upgrade.OnTap();
            Assert.Equal(new object[] { 2, 0d, 700d, 2d }, new object[] { chefery.CheferyLevel, bank.Coins, chefery.CheferyUpgradePrice, chefery.CoinsPerTapWithAllMultipliers });
        }
    }

    [Fact]
    public void BuyAnOnlineInvestmentAndEarnItsIncome()
    {
        using (var run = Play())
        {
            var bank = run.Resolve<IBank>();
            var investments = run.Resolve<IInvestmentsManager>().InvestmentsDataSource;
            bank.AddCoins(15);
            InvestmentCell(run).CreateViewModelForOnlineInvestmentPart().CreateViewModelForPurchaseWithCoinsButton().OnTap();
            Assert.Equal(new object[] { 1, 0d, 1d }, new object[] { investments.GetOnlineInvestmentsCount(0), bank.Coins, investments.RealOnlineInvestmentsIncome });
            // The chef remarks on a first purchase (NewInvestmentCommentaryParser), in the language file's words.
            var commentary = run.Resolve<PopupsManager>().CommentaryPopupViewModel;
            Assert.True(run.RunUntil(() => commentary.IsActive, 30), "no commentary");
            Assert.Equal("Our own espresso machine!", commentary.Commentary);

            double before = bank.Coins;
            run.RunFrames(300);
            Assert.Equal(10, bank.Coins - before, 1);
        }
    }

    [Fact]
    public void BuyAnOfflineInvestmentWithStarsAndCollectOfflineIncomeDoubledAfterAnAd()
    {
        using (var run = Play())
        {
            var bank = run.Resolve<IBank>();
            var investments = run.Resolve<IInvestmentsManager>().InvestmentsDataSource;
            var cell = InvestmentCell(run);
            bank.AddCoins(15);
            bank.AddStars(1);
            cell.CreateViewModelForOnlineInvestmentPart().CreateViewModelForPurchaseWithCoinsButton().OnTap();
            cell.CreateViewModelForOfflineInvestmentPart().CreateViewModelForPurchaseWithStarsButton().OnTap();
            Assert.Equal(new object[] { 1, 0 }, new object[] { investments.GetOfflineInvestmentsCountLevelDependent(0), bank.Stars });

            double offered = 0;
            investments.OfflineIncomeStream.Subscribe(x => offered = x);
            Engine.SetFocus(false);
            Thread.Sleep(1100);
            Engine.SetFocus(true);
            Assert.True(offered > 0, "no offline income");
            run.RunFrames(5);
            Tap(Object.FindObjectOfType<OfflineInvestmentSackView>());
            var collect = Object.FindObjectOfType<OfflineInvestmentCollectPopupViewWrapper>().ViewModel;
            Assert.True(collect.IsActive && collect.CanDouble);
            collect.CreateViewModelForAcceptButton().OnTap();
            var doubled = run.Resolve<PopupsManager>().DoubledRewardPopupViewModel;
            Assert.True(run.RunUntil(() => doubled.IsActive, 30), "the ad was not watched");

            double before = bank.Coins;
            doubled.CreateViewModelForConfirmButton().OnTap();
            Assert.Equal(2 * offered, bank.Coins - before, 9);
            Assert.InRange(investments.TimeToDoubleOfflineInvestmentsIncome, 86390, 86400);
        }
    }

    [Fact]
    public void BuyAKitchenUpAndUpgradeTheBlender()
    {
        using (var run = Play())
        {
            var bank = run.Resolve<IBank>();
            var kitchenUps = run.Resolve<KitchenUpsManager>();
            var popups = run.Resolve<PopupsManager>();
            var section = new KitchenUpsSectionViewModel(new OneTypeElementSectionViewModel(0), kitchenUps, run.Resolve<FocusingCenter>(),
                run.Resolve<ITransactionHandler>(), popups, run.Resolve<IAudioManager>());
            var coffee = section.CreateKitchenUpCellViewModel(kitchenUps.KitchenUps.Where(x => !(x is LevelableBlender)).ToList().FindIndex(x => x is CoffeeBoost));
            coffee.CreateStarFountainViewModel();
            bank.AddStars(5);
            coffee.CreateKitchenUpButtonViewModel().OnTap();
            Assert.Equal(new object[] { 600d, 0 }, new object[] { bank.Coins, bank.Stars });

            var blender = section.CreateBlenderKitchenUpViewModel();
            blender.CreateSwitchButtonViewModel();
            blender.CreateStarFountainViewModel();
            UnityEngine.Purchasing.StandInStore.SetPaid(kitchenUps.BlenderModel.Price.Id, true);
            blender.CreateViewModelForWholeCellButton().OnTap();
            popups.BlenderPopupViewModel.CreateBlenderCellViewModel(0).CreateCellButtonViewModel().OnTap();
            Assert.True(run.RunUntil(() => popups.PiniataPopupViewModel.IsActive, 30), "the blender was not paid");
            run.RunFrames(30);
            var piniata = Object.FindObjectOfType<PreciseTapDetector>();
            for (int i = 0; i < 10; i++) piniata.OnTap.Invoke(Vector2.zero);
            popups.PiniataPopupViewModel.CreateViewModelForConfirmButton().OnTap();
            Assert.Equal(new object[] { 1, 1 }, new object[] { kitchenUps.BlenderModel.NextBlenderLevel, kitchenUps.Blender.TicksPerSecond });
        }
    }

    [Fact]
    public void ABoostFromACloche()
    {
        using (var run = Play())
        {
            var income = run.Resolve<MultiplicationManager>().InvestmentsOnlineMultiplier;
            Assert.True(run.RunUntil(() => Object.FindObjectOfType<Platter>() != null, 500), "no cloche");
            var vessel = Object.FindObjectOfType<Platter>().GetComponentInChildren<SmallVessel>();
            Tap(vessel);
            run.RunFrames(40);
            // Seed 7: the draw (rules.dat: coins 0.5, chop value 0.2, income 0.2, stars 0.1) gives the 18x income boost for 30 s.
            UnityEngine.Random.InitState(7);
            vessel.GetComponent<TapHoldDetector>().OnPointerDown(null);
            run.RunFrames(30);
            Assert.Equal(18, income.RealFactorWithAllMultipliers);
            run.RunFrames(30 * 30);
            Assert.Equal(1, income.RealFactorWithAllMultipliers);
        }
    }

    [Fact]
    public void AMissionsProgressClaimAndSkip()
    {
        // Seed 1: the first mission is 210 taps on the chef, rewarded with a 30x chop value.
        using (var run = Play(1))
        {
            var missions = run.Resolve<MissionsManager>();
            var popups = run.Resolve<PopupsManager>();
            // The HUD's mission line shows the mission, and its tap opens the mission popup.
            var hud = Object.FindObjectOfType<MissionHudView>();
            var line = hud.GetComponentInChildren<TMPro.TextMeshProUGUI>();
            void TapHud() => Engine.DeliverInput(hud.GetComponentInChildren<UnityEngine.UI.Button>().onClick.Invoke);
            Assert.Equal("210 taps to go", line.text);
            TapHud();
            Assert.True(popups.BeforeRestorationMissionPopupViewModel.IsActive);
            popups.BeforeRestorationMissionPopupViewModel.HidePopup();
            for (int i = 0; i < 210; i++) Tap(run.Resolve<Chef>());
            Assert.Equal(0, missions.MissionProgressLeft);

            int started = 0;
            missions.MissionStartStream.Subscribe(_ => started++);
            TapHud();
            Assert.True(popups.MissionCompletedPopupViewModel.IsActive);
            run.RunFrames(30);
            var bar = GameStart.Get<TabBarShowView>(Object.FindObjectOfType<MenuView>(), "tabBarShowView").GetComponent<RectTransform>();
            float shown = bar.anchoredPosition.y;
            run.Tap(popups.MissionCompletedPopupViewModel.CreateViewModelForCollectButton());
            popups.CoffeeTimePopupViewModel.CreateViewModelForAcceptButton().OnTap();
            Assert.Equal(30, run.Resolve<CheferyManager>().CoinsPerTapWithAllMultipliers);
            Assert.Equal(new object[] { 1, 0d, 0, missions.MissionInfoHud }, new object[] { started, missions.MissionProgress, missions.AvailableMissionSkips, line.text });

            // The boost hides the tab bar. Another boost accepted just as this one ends, while the bar is showing, hides it
            // from where it stands when shown, and the bar comes back there when that boost ends too.
            var modifiers = run.Resolve<ModifiersManager>();
            Assert.True(run.RunUntil(() => !modifiers.IsCutValueModifierActive, 900), "the boost did not end");
            run.RunFrames(3);
            modifiers.AddModifier(run.Resolve<ModifiersFactory>().CreateCutValueModifier(new PeriodicalModifierSaveLoadData("", "", "", "", 2, 1,
                ModifierType.CutValue, false, 1f, 1f, MultiplicationSource.Mission)), InGameEvent.None);
            popups.CoffeeTimePopupViewModel.CreateViewModelForAcceptButton().OnTap();
            Assert.True(run.RunUntil(() => !modifiers.IsCutValueModifierActive, 90), "the second boost did not end");
            run.RunFrames(10);
            Assert.Equal(shown, bar.anchoredPosition.y);

            // Skips come with a restoration (as its popup restores): MissionsManager.ResetProgress skips and grants 4.
            run.Resolve<RestorationManager>().Restore();
            Assert.Equal(4, missions.AvailableMissionSkips);
            TapHud();
            Assert.True(popups.AfterRestorationMissionsPopupViewModel.IsActive);
            run.Tap(popups.AfterRestorationMissionsPopupViewModel.CreateViewModelForSkipButton().CreateActiveSkipButtonViewModel());
            Assert.Equal(new object[] { 3, 3 }, new object[] { started, missions.AvailableMissionSkips });
        }
    }

    [Fact]
    public void TapsKeepTheGameAwakeAndSleepModeComesOnWithoutInput()
    {
        using (var run = Play())
        {
            var sleep = run.Resolve<ISleepModeSystem>();
            var time = run.Resolve<TimeManager>();
            var commentary = run.Resolve<PopupsManager>().CommentaryPopupViewModel;
            run.RunFrames(60);   // the remark on the new look
            // Remarks other than the chef's answer to a tap.
            bool tapping = false;
            int remarks = 0;
            commentary.PopupActiveStream.Where(x => x && !tapping).Subscribe(_ => remarks++);
            // A tap on the chef every 20 s: past the sleep cooldown (120 s) awake, and no idle remark (due 25 s without input, until what's
            // cooking, 60 s in, silences remarks).
            for (int i = 0; i < 8; i++)
            {
                tapping = true;
                Tap(run.Resolve<Chef>());
                tapping = false;
                run.RunFrames(20 * 30);
            }
            Assert.Equal(new object[] { false, 0 }, new object[] { sleep.SleepModeActive, remarks });

            // Left alone: sleep 120 s after the last tap.
            run.RunFrames(98 * 30);
            Assert.False(sleep.SleepModeActive);
            run.RunFrames(3 * 30);
            Assert.True(sleep.SleepModeActive);
            Assert.Equal(0, time.DeltaTimeFactor);

            var popup = Object.FindObjectOfType<SleepModePopupViewWrapper>();
            Assert.True(popup.ViewModel.IsActive);
            popup.GetComponentInChildren<ReactiveButtonView>().ViewModel.OnTap();
            Assert.False(sleep.SleepModeActive);
            Assert.Equal(1, time.DeltaTimeFactor);
        }
    }
}
