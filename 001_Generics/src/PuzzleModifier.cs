/*
 * Unlocks the puzzle with the given id once per unit of Value when started; it carries no text or
 * icon path and leaves BonusMultiplier unused.
 */
using System;
using UnityEngine;

[Serializable]
public class PuzzleModifier : Modifier
{
    [NonSerialized] protected ICofManager cofManager;
    private readonly int puzzleId;

    public PuzzleModifier(int puzzleId, int puzzlesCount, IResourcesLoader resourcesLoader, ICofManager cofManager) : base(string.Empty, string.Empty, string.Empty, puzzlesCount, string.Empty, resourcesLoader)
    {
        ModifierType = ModifierType.Puzzle;
        this.puzzleId = puzzleId;
        this.cofManager = cofManager;
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();

        // Compares against the double Value, so 3 gives three calls and 2.5 gives three as well (i
        // = 0, 1, 2).
        for (int i = 0; i < Value; i++)
        {
            cofManager.UnlockPuzzleWithId(puzzleId);
        }
    }
}
