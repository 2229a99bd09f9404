using System;
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// Routes the user events of the SkeletonAnimation on this object, by event name, to one callback
/// each; a later subscription to the same name replaces the earlier one.
/// </summary>
public class SpineEventListener : MonoBehaviour
{
    private readonly Dictionary<string, Action> events = new Dictionary<string, Action>();
    private Spine.AnimationState animationState;

    public void SubscribeToEvent(string eventName, Action onEvent)
    {
        if (animationState == null)
        {
            animationState = GetComponent<SkeletonAnimation>().AnimationState;
            animationState.Event += HandleEvent;
        }
        events[eventName] = onEvent;
    }

    public void UnsubscribeAllEvents()
    {
        events.Clear();
    }

    private void HandleEvent(TrackEntry entry, Spine.Event e)
    {
        Action action;
        if (events.TryGetValue(e.Data.Name, out action))
        {
            action();
        }
    }

    private void OnDestroy()
    {
        if (animationState != null) animationState.Event -= HandleEvent;
    }
}
