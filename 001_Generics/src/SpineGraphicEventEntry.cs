using System;

/// <summary>
/// A callback for a track event of the animation with the given name.
/// </summary>
public class SpineGraphicEventEntry
{
    private readonly Action onEvent;

    public SpineGraphicEventEntry(string animationName, Action onEvent)
    {
        AnimationName = animationName;
        this.onEvent = onEvent;
    }

    public string AnimationName { get; private set; }

    public void OnEvent()
    {
        onEvent();
    }
}
