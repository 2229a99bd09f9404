using System.Collections.Generic;
using System.IO;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Zenject;

// Progression jobs through the started game: saving, achievements, travel, restoration and decorations.
[Collection("Engine")]
public class ProgressionJobTests
{
    // The chefery cell's upgrade up to the given level.
    static void RaiseChefery(DiContainer c, int level)
    {
        while (c.Resolve<CheferyManager>().CheferyLevel < level) GameRun.UpgradeChefery(c);
    }

    static SectionElementViewModel Cell(DiContainer c) => new SectionElementViewModel(0, c.Resolve<FocusingCenter>(), c.Resolve<IAudioManager>());

    internal static T Saved<T>(string file) => SaveLoadExtensions.LoadBinarySaveWithMigations<T>(file, new List<MigrationData>());

    // The travel popup's select and travel buttons, then frames until the main scene is up again and the travel scene gone.
    static DiContainer Travel(GameRun run, DiContainer c, Country country)
    {
        var popup = c.Resolve<PopupsManager>().TravelPopupViewModel;
        popup.OpenPopup();
        popup.CountryViewModels.Single(x => x.Country == country).CountrySelectionButtonViewModel.OnTap();
        popup.CreateViewModelForTravelButton().OnTap();
        var next = GameRun.NextMainScene(c, "TravelScene", 1500);
        Assert.True(next != null, "no arrival in " + country);
        return next;
    }

    [Fact]
    public void SavesOnTheAutosaveAndOnTravel()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            var chefery = c.Resolve<CheferyManager>();
            RaiseChefery(c, 3);
            Assert.True(run.RunUntil(() => File.Exists(Path.Combine(run.SavesFolder, "italySave")), 130 * 30), "no autosave");
            Assert.InRange(Time.time, 120f, 125f);
            Assert.Equal(chefery.CheferyLevelForCalculations, Saved<CountrySaveV1>("italySave").CheferySaveLoadData.CheferyLevel);

            RaiseChefery(c, 4);
            var popup = c.Resolve<PopupsManager>().TravelPopupViewModel;
            popup.SelectCountry(Country.china);
            popup.CreateViewModelForTravelButton().OnTap();
            var shared = Saved<SharedGameSaveV1>("sharedGameSave").TravelAgencySaveLoadData;
            Assert.Equal(Country.china, shared.CurrentCountry);
            Assert.Equal(Country.italy, shared.PreviousCountry);
            Assert.Equal(chefery.CheferyLevelForCalculations, Saved<CountrySaveV1>("italySave").CheferySaveLoadData.CheferyLevel);
            Assert.False(File.Exists(Path.Combine(run.SavesFolder, "chinaSave")));
        }
    }

    // A save that throws (the install token gone from the saves) leaves the last save in place, and the next save goes through.
    [Fact]
    public void AFailedSaveKeepsTheLastSaveAndTheNextSaveGoesThrough()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            var chefery = c.Resolve<CheferyManager>();
            var saving = c.Resolve<IGameSaving>();
            RaiseChefery(c, 3);
            saving.Save();
            var saved = chefery.CheferyLevelForCalculations;
            var token = Path.Combine(run.SavesFolder, "installation_token.dat");
            var tokenBytes = File.ReadAllBytes(token);
            File.Delete(token);

            RaiseChefery(c, 4);
            Assert.ThrowsAny<IOException>(() => saving.Save());
            Assert.True(File.Exists(Path.Combine(run.SavesFolder, "italySave")), "the last save is gone");
            Assert.Equal(saved, Saved<CountrySaveV1>("italySave").CheferySaveLoadData.CheferyLevel);

            File.WriteAllBytes(token, tokenBytes);
            saving.Save();
            Assert.Equal(chefery.CheferyLevelForCalculations, Saved<CountrySaveV1>("italySave").CheferySaveLoadData.CheferyLevel);
            Assert.NotEqual(saved, chefery.CheferyLevelForCalculations);
        }
    }

    [Fact]
    public void UnlocksAnAchievement()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            var achievements = c.Resolve<AchievementManager>().AchievementsDataSource;
            var section = new CountryAchievementsSectionViewModel(new OneTypeElementSectionViewModel(0), achievements, c.Resolve<FocusingCenter>(),
                c.Resolve<ScriptLocalizationAdapter>(), c.Resolve<ResourcesLoader>(), c.Resolve<IAudioManager>());
            var espresso = (InvestmentAchievement)achievements.CountryAchievements[0];
            var cell = section.CellViewModel(0);
            Assert.False(cell.IsUnlocked);

            var investments = c.Resolve<InvestmentsDataSource>();
            c.Resolve<IBank>().AddCoins(investments.GetOnlineInvestmentPrice(espresso.InvestmentId).Amount);
            new OnlineInvestmentCellPartViewModel(investments, espresso.InvestmentId, c.Resolve<IAudioManager>()).CreateViewModelForPurchaseWithCoinsButton().OnTap();
            run.RunFrames(2);

            Assert.True(cell.IsUnlocked);
            var banner = c.Resolve<PopupsManager>().AchievementUnlockedPopupController;
            // Held back while the first customization is open; shown once it is finished.
            Assert.True(run.RunUntil(() => c.Resolve<GUIController>().CustomizationCanvasViewModel.IsActive, 60));
            Assert.False(banner.gameObject.activeSelf);
            c.Resolve<GUIController>().CustomizationCanvasViewModel.CreateViewModelForFinishButton().OnTap();
            Assert.True(banner.gameObject.activeSelf);
            Assert.Equal(espresso.Names[0], GameStart.Get<TMPro.TextMeshProUGUI>(banner, "achievementNameText").text);

            // Tomato Fields, found by its name in the shipped investments, credits its own achievement and not Chicken Ecofarm's.
            int tomato = Enumerable.Range(0, investments.InvestmentsCount).Single(i => investments.GetInvestmentTag(i) == "INVESTMENTS/ITALY/TOMATO_FIELDS");
            c.Resolve<IBank>().AddCoins(investments.GetOnlineInvestmentPrice(tomato).Amount);
            new OnlineInvestmentCellPartViewModel(investments, tomato, c.Resolve<IAudioManager>()).CreateViewModelForPurchaseWithCoinsButton().OnTap();
            run.RunFrames(2);
            Assert.True(achievements.FindAchievement((int)Constants.IdGoals.TOMATO_FIELDS_LEVEL_1).IsUnlocked);
            Assert.False(achievements.FindAchievement((int)Constants.IdGoals.CHICKEN_ECOFARM_LEVEL_1).IsUnlocked);
        }
    }

    // AchievementUnlockedPopupController: of achievements unlocked together, tapping the first banner brings the next one; a
    // blocker that comes while a banner is up holds that banner back until it ends.
    [Fact]
    public void TappingAnAchievementBannerShowsTheNextOne()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            run.FinishFirstCustomization();
            run.Resolve<ITutorialProgress>().AfterMissionsOver();
            var achievements = c.Resolve<AchievementManager>().AchievementsDataSource;
            var investments = c.Resolve<InvestmentsDataSource>();
            var espresso = (InvestmentAchievement)achievements.CountryAchievements[0];
            int tomato = Enumerable.Range(0, investments.InvestmentsCount).Single(i => investments.GetInvestmentTag(i) == "INVESTMENTS/ITALY/TOMATO_FIELDS");
            foreach (var id in new[] { espresso.InvestmentId, tomato })
            {
                c.Resolve<IBank>().AddCoins(investments.GetOnlineInvestmentPrice(id).Amount);
                new OnlineInvestmentCellPartViewModel(investments, id, c.Resolve<IAudioManager>()).CreateViewModelForPurchaseWithCoinsButton().OnTap();
            }
            run.RunFrames(2);
            var banner = c.Resolve<PopupsManager>().AchievementUnlockedPopupController;
            var name = GameStart.Get<TMPro.TextMeshProUGUI>(banner, "achievementNameText");
            Assert.True(banner.gameObject.activeSelf);
            Assert.Equal(espresso.Names[0], name.text);
            // The restaurant view (as a gear cell's "show" opens it) hides the banner; once it closes the same banner is back.
            var view = c.Resolve<PopupsManager>().RestaurantViewPopupViewModel;
            view.ShowRestaurantView();
            Assert.False(banner.gameObject.activeSelf);
            view.CreateViewModelForDeclineButton().OnTap();
            Assert.True(banner.gameObject.activeSelf, "the banner did not come back");
            Assert.Equal(espresso.Names[0], name.text);

            var pan = GameStart.Get<UnityEngine.UI.Button>(banner, "buttonPan");
            Engine.DeliverInput(() => ((UnityEngine.EventSystems.IPointerDownHandler)pan.GetComponent<UniRx.Triggers.ObservablePointerDownTrigger>()).OnPointerDown(null));
            Assert.True(banner.gameObject.activeSelf, "the next banner did not show");
            Assert.NotEqual(espresso.Names[0], name.text);
        }
    }

    // The travel screen lifts only once the plane has flown off: it stops on arrival, at its departure and off the screen first.
    [Fact]
    public void TheTravelScreenLiftsOnlyAfterThePlaneHasFlownOff()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            var popup = c.Resolve<PopupsManager>().TravelPopupViewModel;
            popup.SelectCountry(Country.china);
            popup.CreateViewModelForTravelButton().OnTap();
            TravelSceneAdministrator travel = null;
            Assert.True(run.RunUntil(() => (travel = Object.FindObjectOfType<TravelSceneAdministrator>()) != null, 300), "no travel scene");
            int stops = 0, stopsWhenHidden = -1;
            GameStart.Get<PlaneVehicle>(GameStart.Get<TravelAnimation>(travel, "travelAnimation"), "planeVehicle").PlaneStopStream.Subscribe(_ => stops++);
            travel.LoadingScreenStateStream.Where(x => x == LoadingScreenState.Hidden).Subscribe(_ => stopsWhenHidden = stops);
            Assert.NotNull(GameRun.NextMainScene(c, "TravelScene", 1500));
            Assert.Equal(3, stopsWhenHidden);
        }
    }

    [Fact]
    public void TravelsToAnotherCountryAndBack()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            int unlockAt = new JsonConverter().ObjectFromJson<TravelData>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("travel.dat")).TravelUnlockLevel;
            var agency = c.Resolve<TravelAgency>();
            var popups = c.Resolve<PopupsManager>();
            RaiseChefery(c, unlockAt - 1);
            Assert.False(agency.TravelingUnlocked);
            RaiseChefery(c, unlockAt);
            Assert.True(agency.TravelingUnlocked);
            // The unlock popup waits until the other popups (the gear this level unlocks) are closed.
            popups.CloseAllActivePopups(() => { });
            Assert.True(run.RunUntil(() => popups.TravelUnlockedPopupViewModel.IsActive, 30), "no travel unlocked popup");
            popups.TravelUnlockedPopupViewModel.CreateViewModelForConfirmButton().OnTap();
            Assert.True(popups.TravelPopupViewModel.IsActive);

            var china = Travel(run, c, Country.china);
            Assert.Equal(Country.china, china.Resolve<TravelAgency>().CurrentCountry);
            Assert.Equal(1, china.Resolve<CheferyManager>().CheferyLevel);
            RaiseChefery(china, 2);

            var italy = Travel(run, china, Country.italy);
            Assert.Equal(Country.italy, italy.Resolve<TravelAgency>().CurrentCountry);
            Assert.Equal(unlockAt, italy.Resolve<CheferyManager>().CheferyLevel);
            Assert.Equal(1, Saved<CountrySaveV1>("chinaSave").CheferySaveLoadData.CheferyLevel);
        }
    }

    // After the first customization: two restorations and their draws unlock the restoration items; the decoration claimed and
    // placed stands in its container, brings the chef's remark on it and is saved there.
    [Fact]
    public void RestoresDrawsARestorationItemAndPlacesTheDecoration()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            run.FinishFirstCustomization();
            var restoration = c.Resolve<RestorationManager>();
            var chefery = c.Resolve<CheferyManager>();
            var decorations = c.Resolve<DecorationManager>();
            var items = decorations.RestorationItemsDataSource;
            var popups = c.Resolve<PopupsManager>();
            var restoreButton = new RestorationCellViewModel(Cell(c), restoration, chefery, popups).CreateViewModelForRestorationButton();
            var drawCell = new UnlockRestorationItemCellViewModel(Cell(c), restoration, decorations, popups);
            var section = new RestorationItemSectionViewModel(new OneTypeElementSectionViewModel(0), popups, decorations, c.Resolve<FocusingCenter>(), c.Resolve<CKGManager>(), c.Resolve<IAudioManager>());
            var cells = Enumerable.Range(0, section.DecorationsCount).Select(section.CreateRestorationDecorationCellViewModel).ToList();

            RaiseChefery(c, 74);
            restoreButton.OnTap();
            Assert.False(popups.RestoreWithCheferyLevelPopupViewModel.IsActive);
            Assert.Equal(UnlockRestorationItemCellState.UnableToUnlock, drawCell.UnlockRestorationItemCellState);
            // Two restorations, each followed by a draw, unlock both displayable items whatever the draws pick.
            for (int draws = 1; draws <= 2; draws++)
            {
                RaiseChefery(c, 75);
                restoreButton.OnTap();
                popups.RestoreWithCheferyLevelPopupViewModel.CreateViewModelForRestoreButton().OnTap();
                Assert.Equal(draws, restoration.RestorationsTotalCount);
                Assert.Equal(1, chefery.CheferyLevel);
                Assert.True(popups.YouHaveRestoredPopupViewModel.IsActive);
                Assert.Equal(UnlockRestorationItemCellState.AbleToUnlock, drawCell.UnlockRestorationItemCellState);
                drawCell.CreateViewModelForUnlockButton().OnTap();
                var drawn = popups.RestorationItemDrawingPopupViewModel.CreateUnlockedItemViewModel();
                Assert.True(run.RunUntil(() => drawn.IsActive, 900), "nothing drawn");
                Assert.Equal(draws, items.UnlockedRestorationDecorationsCount);
                drawn.CreateViewModelForAcceptButton().OnTap();
            }
            Assert.Equal(0.4, restoration.CurrentRestorationBonus, 6);
            Assert.Equal(UnlockRestorationItemCellState.Maxed, drawCell.UnlockRestorationItemCellState);
            var cell = cells.Single(x => x.Placement != DecorationPlacement.Pet);
            Assert.Equal(DecorationCellState.Claimable, cell.CurrentState);

            var button = cell.CreateViewModelForDecorationButton();
            button.OnTap();
            Assert.True(cell.Claimed);
            Assert.DoesNotContain(cell.Id, items.ClaimableRestorationDecorationsIds);
            int placed = -1;
            decorations.DecorationEnableStream.Subscribe(id => placed = id);
            string remark = null;
            popups.CommentaryPopupViewModel.CommentaryStream.Subscribe(x => remark = x);
            button.OnTap();
            Assert.Equal(DecorationCellState.Active, cell.CurrentState);
            Assert.Equal(cell.Id, placed);
            Assert.True(run.RunUntil(() => decorations.IsDecorationActive(cell.Id), 60), "the decoration is not in its container");
            Assert.True(run.RunUntil(() => popups.RestaurantViewPopupViewModel.IsActive, 300), "no restaurant view");
            popups.RestaurantViewPopupViewModel.CreateViewModelForAcceptButton().OnTap();
            // The travel announcement that the chefery levels brought waits for the restaurant view to close; it is dismissed.
            Assert.True(run.RunUntil(() => popups.TravelUnlockedPopupViewModel.IsActive, 60), "no travel announcement");
            popups.TravelUnlockedPopupViewModel.HidePopup();
            Assert.True(run.RunUntil(() => remark != null, 300), "no remark on the decoration");
            Assert.Equal("A carnival mask! Who is that handsome chef behind it?", remark);
            c.Resolve<IGameSaving>().Save();
            Assert.Equal(cell.Id, Saved<CountrySaveV1>("italySave").DecorationsSaveLoadData.CurrentDecorations[cell.Placement].DecorationId);
        }
    }

    // Rules: the stars restore is offered only after a first restoration and keeps the progress.
    [Fact]
    public void RestoringWithStarsComesAfterAFirstRestorationAndKeepsTheProgress()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            var restoration = c.Resolve<RestorationManager>();
            var chefery = c.Resolve<CheferyManager>();
            var bank = c.Resolve<IBank>();
            var popups = c.Resolve<PopupsManager>();
            var cell = new RestorationCellViewModel(Cell(c), restoration, chefery, popups);
            var starsButton = cell.CreateViewModelForRestorationForStarsButton();
            starsButton.OnTap();
            Assert.False(popups.RestoreWithStarsPopupViewModel.IsActive);

            RaiseChefery(c, 75);
            cell.CreateViewModelForRestorationButton().OnTap();
            popups.RestoreWithCheferyLevelPopupViewModel.CreateViewModelForRestoreButton().OnTap();
            RaiseChefery(c, 5);
            bank.AddStars(150);
            int stars = bank.Stars;
            starsButton.OnTap();
            popups.RestoreWithStarsPopupViewModel.CreateViewModelForRestoreButton().OnTap();
            run.RunFrames(2);
            Assert.Equal(2, restoration.RestorationsTotalCount);
            Assert.Equal(0.4, restoration.CurrentRestorationBonus, 6);
            Assert.Equal(5, chefery.CheferyLevel);
            Assert.Equal(stars - 150, bank.Stars);
            Assert.True(popups.YouHaveRestoredWithStarsPopupViewModel.IsActive);
        }
    }

    // Rules: a trip to the current country is no trip; an arrival counts for the travel achievement once the travel scene is gone.
    [Fact]
    public void TravellingToTheCurrentCountryStaysAndAnArrivalCountsForTheTravelAchievement()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            c.Resolve<PopupsManager>().TravelPopupViewModel.CreateViewModelForTravelButton().OnTap();
            run.RunFrames(2);
            Assert.False(SceneManager.GetSceneByName("TravelScene").isLoaded);
            Assert.False(File.Exists(Path.Combine(run.SavesFolder, "sharedGameSave")));

            var travels = Travel(run, c, Country.china).Resolve<AchievementManager>().AchievementsDataSource.GeneralAchievements[0];
            Assert.Equal(1, travels.CurrentLevel);
        }
    }
}
