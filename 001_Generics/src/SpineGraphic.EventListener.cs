using System;
using System.Collections.Generic;
using Spine;
using Event = Spine.Event;

/// <summary>
/// Forwards one kind of Spine track event to the first entry whose animation name matches the
/// playing animation.
/// </summary>
public class SpineGraphicEventListener
{
    private readonly AnimationState                  animationState;
    private readonly List<SpineGraphicEventEntry>    events = new List<SpineGraphicEventEntry>();
    private readonly SpineEvent                      spineEvent;
        
        
    public SpineGraphicEventListener(AnimationState animationState, SpineEvent spineEvent)
    {
        this.animationState = animationState;
        this.spineEvent     = spineEvent;

        // Exactly one AnimationState delegate is hooked, chosen by spineEvent; the finalizer must
        // unhook the same one.
        switch (spineEvent)
        {
            case SpineEvent.Start:
                animationState.Start += HandleEvent;
                break;
            case SpineEvent.Interrupt:
                animationState.Interrupt += HandleEvent;
                break;
            case SpineEvent.End:
                animationState.End += HandleEvent;
                break;
            case SpineEvent.Dispose:
                animationState.Dispose += HandleEvent;
                break;
            case SpineEvent.Complete:
                animationState.Complete += HandleEvent;
                break;
            default:
                // Any SpineEvent value without a delegate here fails at construction rather than
                // silently never firing.
                throw new ArgumentOutOfRangeException(nameof(spineEvent), spineEvent, null);
        }
    }

    /// <summary>
    /// The finalizer runs only once nothing references this listener, so unhooking here depends on
    /// garbage collection timing.
    /// </summary>
    ~SpineGraphicEventListener()
    {
        switch (spineEvent)
        {
            case SpineEvent.Start:
                animationState.Start -= HandleEvent;
                break;
            case SpineEvent.Interrupt:
                animationState.Interrupt -= HandleEvent;
                break;
            case SpineEvent.End:
                animationState.End -= HandleEvent;
                break;
            case SpineEvent.Dispose:
                animationState.Dispose -= HandleEvent;
                break;
            case SpineEvent.Complete:
                animationState.Complete -= HandleEvent;
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(spineEvent), spineEvent, null);
        }
    }
        
        
    /// <summary>
    /// Duplicate names are allowed, but only the earliest added entry for a name is ever invoked.
    /// </summary>
    public void Subscribe(SpineGraphicEventEntry entry)
    {
        events.Add(entry);
    }

    private void HandleEvent(TrackEntry entry)
    {
        // Names are compared with ordinal Equals, so case must match the Spine animation name
        // exactly.
        var target = events.Find(x => x.AnimationName.Equals(entry.Animation.Name));

        if (target == null) return;
            
        target.OnEvent(); 
    }

    /// <summary>
    /// Clearing entries leaves the AnimationState delegate attached; later events find no target
    /// and do nothing.
    /// </summary>
    public void UnsubscribeAllEvents()
    {
        events.Clear();
    }
}
