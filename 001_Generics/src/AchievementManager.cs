using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using Zenject;

/// <summary>
/// Owns the achievements: loads and saves their progress (general in the shared save, the
/// country's own in the country save), shows each unlocked level and focuses a tapped one.
/// </summary>
public class AchievementManager
{
    private readonly Subject<Achievement> achievementMaxedSubject = new Subject<Achievement>();
    private readonly DisposeBag disposeBag = new DisposeBag();

    private ITravelAgency travelAgency;
    private PopupsManager popupsManager;
    private ITimeManager timeManager;
    private IProgressResetTrigger progressResetTrigger;

    private List<Dictionary<string, double>> generalProgress;
    private List<Dictionary<string, double>> countryProgress;

    public AchievementManager()
    {
        // The data source exists before injection, since views read it while being injected; the
        // country is read only when asked for.
        AchievementsDataSource = new AchievementsDataSource(() => travelAgency.CurrentCountry);
        AchievementsHintBuilder = new AchievementsHintBuilder(AchievementsDataSource);
    }

    public AchievementsDataSource AchievementsDataSource { get; private set; }
    public AchievementsHintBuilder AchievementsHintBuilder { get; private set; }
    public IObservable<Achievement> AchievementMaxedStream => achievementMaxedSubject.AsObservable();

    [Inject]
    public void ConstructWithInjection(ITravelAgency travelAgency, PopupsManager popupsManager, ITimeManager timeManager,
        IProgressResetTrigger progressResetTrigger)
    {
        this.travelAgency = travelAgency;
        this.popupsManager = popupsManager;
        this.timeManager = timeManager;
        this.progressResetTrigger = progressResetTrigger;
    }

    public void Initialize()
    {
        LoadProgress(AchievementsDataSource.GeneralAchievements, generalProgress);
        LoadProgress(AchievementsDataSource.CountryAchievements, countryProgress);

        disposeBag.AddDisposable(AchievementsDataSource.AchievementUnlockedStream.Subscribe(OnLevelUnlocked));
        disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ => ResetAchievements()));
    }

    public void FocusOnAchievement(int identifier)
    {
        var achievement = AchievementsDataSource.FindAchievement(identifier);
        if (achievement != null)
            achievement.Focus();
    }

    public void LoadGeneralAchievementProgress(List<Dictionary<string, double>> data)
    {
        generalProgress = data;
    }

    public void LoadCountryAchievementProgress(List<Dictionary<string, double>> data)
    {
        countryProgress = data;
    }

    public List<Dictionary<string, double>> SaveGeneralAchievementProgress()
    {
        return AchievementsDataSource.GeneralAchievements.Select(x => x.Save()).ToList();
    }

    /// <summary>
    /// Taken from the country the save is filed under, which is still the country being left
    /// while a trip is under way.
    /// </summary>
    public List<Dictionary<string, double>> SaveCountryAchievementProgress()
    {
        return AchievementsDataSource.GetCountryAchievements(travelAgency.PreviousCountry).Select(x => x.Save()).ToList();
    }

    /// <summary>
    /// Achievements with no saved entry start over; resetable ones are armed.
    /// </summary>
    private void LoadProgress(List<Achievement> achievements, List<Dictionary<string, double>> data)
    {
        foreach (var achievement in achievements)
        {
            var saved = data == null ? null : data.Find(x => Achievement.SavedIndex(x) == achievement.Index);
            if (saved != null)
                achievement.Load(saved);
            else if (achievement is IResetable)
                ((IResetable)achievement).Reset();
        }
    }

    private void ResetAchievements()
    {
        foreach (var achievement in AchievementsDataSource.AllAchievements.OfType<IResetable>())
            achievement.Reset();
    }

    private void OnLevelUnlocked(AchievementUnlockData data)
    {
        popupsManager.AchievementUnlockedPopupController.ShowAchievement(data.Identifier, data.Achievement.Names[data.Level - 1]);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new UnlockAchievementAnalyticsEvent(data.Identifier.ToString(), timeManager.TimeSpentInGame));

        if (data.Achievement.IsMaxed)
            achievementMaxedSubject.OnNext(data.Achievement);
    }
}
