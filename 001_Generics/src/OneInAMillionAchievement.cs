using System.Collections.Generic;
using UnityEngine;

public class OneInAMillionAchievement : VisibleAchievement
{
    private readonly int chance;
    private readonly int numberToChoose;

    /// <summary>
    /// Progress comes only from HandleUpdate, so events are ignored.
    /// </summary>
    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
       
    }

    public void HandleUpdate()
    {
        // Once hit, no further rolls are made.
        if (CurrentValue.Equals(1)) return;

        // The int overload of Random.Range excludes its upper bound, so odds are 1 in chance per
        // call.
        if (Random.Range(0, chance).Equals(numberToChoose))
        {
            CurrentValue = 1;
            OnProgressChange();
        }
    }
}
