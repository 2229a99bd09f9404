/*
 * Visible achievement that accumulates time spent tapping fast, fed by start and end calls instead
 * of progress events.
 */
using System.Collections.Generic;

public class TapFastTimeAchievement : VisibleAchievement
{
    private float startTime;

    public TapFastTimeAchievement(int identifier, double target, string name, string unlockDescription, string iconPath)
        : base(new List<InternalEventType> { InternalEventType.TapFastStart, InternalEventType.TapFastEnd }, new List<int> { identifier },
            new List<double> { target }, new List<string> { name }, unlockDescription, iconPath)
    {
    }

    public override void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
       
    }

    public void HandleTapFastStart(float startTime)
    {
        this.startTime = startTime;
    }

    public void HandleTapFastEnd(float endTime)
    {
        // Adds the span since the last start, e.g. 10.5 to 13.0 adds 2.5; with no earlier start
        // the span is measured from 0.
        CurrentValue += (endTime - startTime);
        OnProgressChange();
    }
}
