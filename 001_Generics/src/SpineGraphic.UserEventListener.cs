/*
 * Dispatches Spine user events from an AnimationState to callbacks keyed by event data name. It
 * attaches its handler at construction and detaches it when all events are unsubscribed.
 */
using System;
using System.Collections.Generic;
using Spine;
using Event = Spine.Event;

public class SpineGraphicUserEventListener
{
    private readonly AnimationState               animationState;
    private readonly Dictionary<string, Action>   events = new Dictionary<string, Action>();

    public SpineGraphicUserEventListener(AnimationState animationState)
    {
        this.animationState = animationState;
        
        animationState.Event += HandleEvent;
    }
        
    public void SubscribeToEvent(string eventName, Action onEvent)
    {
        // Dictionary.Add throws if eventName is already registered.
        events.Add(eventName, onEvent);
        // Removing before adding keeps exactly one HandleEvent attached, and re-attaches it after
        // UnsubscribeAllEvents has detached it.
        animationState.Event -= HandleEvent;
        animationState.Event += HandleEvent;
    }

    private void HandleEvent(TrackEntry entry, Event e)
    {
        if (!events.TryGetValue(e.Data.Name, out var action)) return;
            
        action();
    }

    public void UnsubscribeAllEvents()
    {
        events.Clear();
        OnDestroy();
    }

    private void OnDestroy()
    {
        animationState.Event -= HandleEvent;
    }
}
