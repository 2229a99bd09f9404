/*
 * Routes one kind of Spine AnimationState event (start, interrupt, end, dispose or complete,
 * chosen at construction) to entries keyed by animation name. The constructor subscribes a handler
 * that reaches the listener only through a weak reference, so the AnimationState's subscription
 * does not keep the listener alive, and the finalizer later removes that same handler. When the
 * event fires, the first subscribed entry whose AnimationName equals the track's animation name
 * has OnEvent called.
 */
using System;
using System.Collections.Generic;
using Spine;
using Event = Spine.Event;

public class SpineGraphicEventListener
{
    private readonly AnimationState                  animationState;
    private readonly List<SpineGraphicEventEntry>    events = new List<SpineGraphicEventEntry>();
    private readonly SpineEvent                      spineEvent;
    /// <summary>
    /// Stored so the finalizer detaches the same handler the constructor attached.
    /// </summary>
    private readonly Action<TrackEntry>              handler;
        
        
    public SpineGraphicEventListener(AnimationState animationState, SpineEvent spineEvent)
    {
        this.animationState = animationState;
        this.spineEvent     = spineEvent;
        this.handler        = CreateHandler(new WeakReference<SpineGraphicEventListener>(this));

        switch (spineEvent)
        {
            case SpineEvent.Start:
                animationState.Start += handler.Invoke;
                break;
            case SpineEvent.Interrupt:
                animationState.Interrupt += handler.Invoke;
                break;
            case SpineEvent.End:
                animationState.End += handler.Invoke;
                break;
            case SpineEvent.Dispose:
                animationState.Dispose += handler.Invoke;
                break;
            case SpineEvent.Complete:
                animationState.Complete += handler.Invoke;
                break;
            default:
                // Any value outside the five handled cases throws, and no handler is attached.
                throw new ArgumentOutOfRangeException(nameof(spineEvent), spineEvent, null);
        }
    }

    ~SpineGraphicEventListener()
    {
        switch (spineEvent)
        {
            case SpineEvent.Start:
                animationState.Start -= handler.Invoke;
                break;
            case SpineEvent.Interrupt:
                animationState.Interrupt -= handler.Invoke;
                break;
            case SpineEvent.End:
                animationState.End -= handler.Invoke;
                break;
            case SpineEvent.Dispose:
                animationState.Dispose -= handler.Invoke;
                break;
            case SpineEvent.Complete:
                animationState.Complete -= handler.Invoke;
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(spineEvent), spineEvent, null);
        }
    }
        
        
    public void Subscribe(SpineGraphicEventEntry entry)
    {
        events.Add(entry);
    }

    /// <summary>
    /// Static and capturing only the weak reference, so the closure never roots the listener; once
    /// the listener is collected, incoming events are ignored.
    /// </summary>
    private static Action<TrackEntry> CreateHandler(WeakReference<SpineGraphicEventListener> weakSelf)
    {
        return entry =>
        {
            SpineGraphicEventListener listener;
            if (weakSelf.TryGetTarget(out listener)) listener.HandleEvent(entry);
        };
    }

    private void HandleEvent(TrackEntry entry)
    {
        // Only the first match runs, so a later entry with the same animation name is never
        // invoked.
        var target = events.Find(x => x.AnimationName.Equals(entry.Animation.Name));

        if (target == null) return;
            
        target.OnEvent(); 
    }

    /// <summary>
    /// Clears the entries but leaves the AnimationState subscription in place, so later events find
    /// no match and return.
    /// </summary>
    public void UnsubscribeAllEvents()
    {
        events.Clear();
    }
}
