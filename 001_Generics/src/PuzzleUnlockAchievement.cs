using System.Collections.Generic;

/// <summary>
/// Counts the cookies of fortune puzzles of one type that the player unlocks.
/// </summary>
public class PuzzleUnlockAchievement : VisibleAchievement
{
    public readonly CofPuzzleType PuzzleType;

    public PuzzleUnlockAchievement(int identifier, CofPuzzleType puzzleType, string name, string iconPath, string unlockDescription, double target)
        : base(new List<InternalEventType> { InternalEventType.PuzzleUnlock }, new List<int> { identifier }, new List<double> { target },
            new List<string> { name }, unlockDescription, iconPath)
    {
        PuzzleType = puzzleType;
    }
}
