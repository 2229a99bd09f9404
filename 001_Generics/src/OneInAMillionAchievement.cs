/*
 * Visible achievement with target 1 that is won by chance on update calls rather than through
 * progress events.
 */
using System.Collections.Generic;
using UnityEngine;

public class OneInAMillionAchievement : VisibleAchievement
{
    private readonly int chance;
    private readonly int numberToChoose;

    public OneInAMillionAchievement(int identifier, int chance, string iconPath)
        : base(new List<InternalEventType> { InternalEventType.Update }, new List<int> { identifier }, new List<double> { 1 },
            new List<string> { I2.Loc.ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.MILION_TO_ONE }, I2.Loc.ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.MILION_TO_ONE_CHANCE, iconPath)
    {
        this.chance = chance;
        // With ints Random.Range excludes the upper bound, so the winning number lies in 0 to
        // chance - 1.
        numberToChoose = Random.Range(0, chance);
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
       
    }

    public void HandleUpdate()
    {
        if (CurrentValue.Equals(1)) return;

        // Each call draws anew, so every update has a 1 in chance probability of completing; once
        // completed, the check above skips drawing.
        if (Random.Range(0, chance).Equals(numberToChoose))
        {
            CurrentValue = 1;
            OnProgressChange();
        }
    }
}
