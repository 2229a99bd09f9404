/*
 * Adds Spine event handling to the timed tap-active state. Each configured event name is bound to
 * its action for as long as the state is active.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class PetDurationWithEventsTapActiveState : PetDurationTapActiveState
{
    private SpineEventListener eventListener;
    private SpineAnimationEvent[] events;

    public PetDurationWithEventsTapActiveState(PetController parent, UnityAction endOfDurationAction,
        float stateDurationMin, float stateDurationMax, Dictionary<int, Action> onTapActions,
        PetInputHandler inputHandler, PetAnimationPlayer animationPlayer, string animationName, SpineEventListener eventListener,
        SpineAnimationEvent[] events) : base(parent, endOfDurationAction, stateDurationMin, stateDurationMax,
        onTapActions, inputHandler, animationPlayer, animationName)
    {
        this.eventListener = eventListener;
        this.events = events;
    }

    public override void OnEnter()
    {
        // Subscribes before base.OnEnter starts the animation, so events from the first play are
        // caught.
        SubscribeToEvents();
        base.OnEnter();
    }

    private void SubscribeToEvents()
    {
        // events must not be null; an empty array simply adds no handlers.
        foreach (SpineAnimationEvent spineEvent in events)
        {
            eventListener.SubscribeToEvent(spineEvent.EventName, spineEvent.Action);
        }
    }

    public override void OnExit()
    {
        eventListener.UnsubscribeAllEvents();
        base.OnExit();
    }
}
