using System.Collections.Generic;

/// <summary>
/// Scene input is handled only while nothing holds a block; each blocker removes its own.
/// </summary>
public class InputBlocker
{
    private readonly HashSet<object> blockers = new HashSet<object>();

    public bool ShouldHandleInput { get { return blockers.Count == 0; } }

    public void AddBlocker(object blocker)
    {
        blockers.Add(blocker);
    }

    public void RemoveBlocker(object blocker)
    {
        blockers.Remove(blocker);
    }
}
