/*
 * Keeps a list of achievements that subclasses fill in Build, then sets each one's index from its
 * first identifier.
 */
using System.Collections.Generic;

public abstract class AchievementsModel
{
    public readonly List<Achievement> Achievements = new List<Achievement>();

    protected AchievementsModel()
    {
        // Runs before subclass constructor bodies, so any field a subclass constructor assigns is
        // still unset here.
        Build();
        foreach (var achievement in Achievements)
        {
            achievement.SetIndex(achievement.Identifiers[0]);
        }
    }

    protected virtual void Build()
    {
    }
}
