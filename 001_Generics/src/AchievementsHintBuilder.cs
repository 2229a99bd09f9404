/// <summary>
/// Names the achievement level that unlocks an item.
/// </summary>
public class AchievementsHintBuilder
{
    private readonly AchievementsDataSource achievementsDataSource;

    public AchievementsHintBuilder(AchievementsDataSource achievementsDataSource)
    {
        this.achievementsDataSource = achievementsDataSource;
    }

    /// <summary>
    /// Names and Identifiers run in parallel, one entry per level. An unknown identifier gives an
    /// empty hint.
    /// </summary>
    public string GetHintBasedOnAchievementID(int identifier)
    {
        var achievement = achievementsDataSource.FindAchievement(identifier);
        if (achievement == null)
            return string.Empty;

        return achievement.Names[achievement.Identifiers.IndexOf(identifier)];
    }
}
