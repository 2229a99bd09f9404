using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;

/// <summary>
/// Builds the general and per-country achievement lists once; CountryAchievements follows the
/// current country (there is no USA section).
/// </summary>
public class AchievementsDataSource
{
    private readonly Func<Country> currentCountry;
    private readonly Dictionary<Country, List<Achievement>> countryAchievements;
    private readonly List<Achievement> noAchievements = new List<Achievement>();

    public AchievementsDataSource(Func<Country> currentCountry)
    {
        this.currentCountry = currentCountry;

        GeneralAchievements = new GeneralAchievementSectionModel().Achievements;
        countryAchievements = new Dictionary<Country, List<Achievement>>
        {
            { Country.italy, new ItalyAchievementSectionModel().Achievements },
            { Country.china, new ChinaAchievementSectionModel().Achievements }
        };
        // Every list is built once here. AllAchievements holds the general ones and those of every
        // country, not just the current one.
        AllAchievements = GeneralAchievements.Concat(countryAchievements.Values.SelectMany(x => x)).ToList();

        // Merges the unlocks of every achievement, so an unlock in another country's section is
        // still reported.
        AchievementUnlockedStream = Observable.Merge(AllAchievements.Select(x => x.LevelUnlockedStream));
        AchievementClaimedStream = AchievementUnlockedStream.Select(x => x.Identifier);
    }

    public List<Achievement> GeneralAchievements { get; private set; }
    /// <summary>
    /// Evaluated on each read, so it follows the current country. A country without a section gets
    /// one shared empty list, which callers must not add to.
    /// </summary>
    public List<Achievement> CountryAchievements => GetCountryAchievements(currentCountry());
    public List<Achievement> AllAchievements { get; private set; }

    public IObservable<AchievementUnlockData> AchievementUnlockedStream { get; private set; }
    /// <summary>
    /// The identifier of each level as it is unlocked.
    /// </summary>
    public IObservable<int> AchievementClaimedStream { get; private set; }

    public List<Achievement> GetCountryAchievements(Country country)
    {
        List<Achievement> achievements;
        return countryAchievements.TryGetValue(country, out achievements) ? achievements : noAchievements;
    }

    public Achievement FindAchievement(int identifier)
    {
        // An achievement holds one identifier per level. Returns null when no achievement has this
        // identifier.
        return AllAchievements.Find(x => x.Identifiers.Contains(identifier));
    }
}
