/// <summary>
/// A timer its subclass pauses and resumes from game events; the last call wins.
/// </summary>
public class PauseCountingTimer : Timer
{
    protected void SetPaused(bool paused)
    {
        TriggerPause(paused);
    }
}
