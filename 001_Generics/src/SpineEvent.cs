// The AnimationState track events a SpineGraphicEventListener can hook.
public enum SpineEvent
{
    Start,
    Interrupt,
    End,
    Dispose,
    Complete
}
