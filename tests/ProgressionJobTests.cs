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
    // The chefery cell's upgrade, paid with coins the test adds, up to the given level.
    static void RaiseChefery(DiContainer c, int level)
    {
        var chefery = c.Resolve<CheferyManager>();
        while (chefery.CheferyLevel < level)
        {
            c.Resolve<IBank>().AddCoins(chefery.CheferyUpgradePrice);
            c.Resolve<ITransactionHandler>().MakeTransaction(new TransactionItemData(new InGamePrice("CheferyLevelUpgrade", Currency.coins, chefery.CheferyUpgradePrice), string.Empty, null, TransactionSource.Menu));
            Engine.RunFrames(2);
        }
    }

    static SectionElementViewModel Cell(DiContainer c) => new SectionElementViewModel(0, c.Resolve<FocusingCenter>(), c.Resolve<IAudioManager>());

    static T Saved<T>(string file) => SaveLoadExtensions.LoadBinarySaveWithMigations<T>(file, new List<MigrationData>());

    // The travel popup's select and travel buttons, then frames until the main scene is up again and the travel scene gone.
    static DiContainer Travel(GameRun run, DiContainer c, Country country)
    {
        var popup = c.Resolve<PopupsManager>().TravelPopupViewModel;
        popup.OpenPopup();
        popup.CountryViewModels.Single(x => x.Country == country).CountrySelectionButtonViewModel.OnTap();
        popup.CreateViewModelForTravelButton().OnTap();
        DiContainer next = null;
        bool loaded = false;
        Assert.True(run.RunUntil(() =>
        {
            var scene = SceneManager.GetSceneByName("MainScene");
            var context = scene.isLoaded ? scene.GetRootGameObjects().SelectMany(g => g.GetComponents<SceneContext>()).FirstOrDefault() : null;
            if (next == null && context != null && context.Container != null && context.Container != c)
            {
                next = context.Container;
                next.Resolve<PersistentStore>().DataLoadingFinishedStream.Subscribe(_ => loaded = true);
            }
            return loaded && !SceneManager.GetSceneByName("TravelScene").isLoaded;
        }, 1500), "no arrival in " + country);
        return next;
    }

    [Fact]
    public void SavesOnTheAutosaveAndOnTravel()
    {
        using (var run = GameRun.Start())
        {
            var c = run.Container;
            var chefery = c.Resolve<CheferyManager>();
            RaiseChefery(c, c.Resolve<TravelAgency>().TravelingUnlocked ? 2 : 3);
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
            Assert.True(banner.gameObject.activeSelf);
            Assert.Equal(espresso.Names[0], ((TMPro.TextMeshProUGUI)typeof(AchievementUnlockedPopupController)
                .GetField("achievementNameText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(banner)).text);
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
        }
    }
}
