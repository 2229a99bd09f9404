/// <summary>
/// Holds an achievement together with a level and an identifier, all set only by the constructor
/// and read through properties.
/// </summary>
public class AchievementUnlockData
{
    public AchievementUnlockData(Achievement achievement, 
                                 int level, 
                                 int identifier)
    {
        Achievement = achievement;
        Level = level;
        Identifier = identifier;
    }

    public Achievement Achievement { get; private set; }
    public int Level { get; private set; }
    public int Identifier { get; private set; }
}
