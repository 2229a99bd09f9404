/*
 * Base class for nutcracker states that react to taps. On entry it subscribes to the pet's tap
 * stream and to a MultitapManager's grouped stream, and it ticks that manager every frame. A
 * grouped count of 1 calls the on-tap callback, and any other count calls the multitap one. If a
 * subclass clears isStateActive and no tap has come since entry, the idle callback runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UniRx;

public class NutcrackerTapActiveState : BaseState<PetController>
{
    private UnityAction goToIdleState;
    private UnityAction goToOnTapState;
    private UnityAction goToMultitapState;

    private IDisposable petTapStreamSubscription;
    private IDisposable multitapStreamSubscription;

    private MultitapManager tapManager;

    /// <summary>
    /// Holds both subscriptions for the current entry. It is cleared on exit, so re-entering the
    /// reused state doesn't add duplicates.
    /// </summary>
    private readonly List<IDisposable> subscriptions = new List<IDisposable>();

    protected PetAnimationPlayer animationPlayer;

    private bool wasTapped;
    protected bool isStateActive;

    public NutcrackerTapActiveState(NutcrackerController parent, UnityAction goToIdleState, UnityAction goToOnTapState, UnityAction goToMultitapState, SpineContainer nutcrackerSpine) : base(parent)
    {
        this.goToIdleState = goToIdleState;
        this.goToOnTapState = goToOnTapState;
        this.goToMultitapState = goToMultitapState;
        // Each state object has one manager, created here with 0.3f and kept across entries.
        tapManager = new MultitapManager(0.3f);
        animationPlayer = new PetAnimationPlayer(nutcrackerSpine);
    }

    public override void OnEnter()
    {
        SubscribeToTapStreams();
        SetStartValues();
    }

    private void SubscribeToTapStreams()
    {
        subscriptions.Add(parent.PetTapStream.Subscribe(_ => OnTap()));
        subscriptions.Add(tapManager.MultiTapStream.Subscribe(GetTapAction));
    }

    private void SetStartValues()
    {
        isStateActive = true;
        wasTapped = false;
    }

    private void OnTap()
    {
        // Once this is set, the idle callback is blocked for the rest of this entry, so leaving
        // the state depends on MultiTapStream delivering a count.
        wasTapped = true;
        tapManager.Tap();
    }

    private void GetTapAction(int tapCount)
    {
        // A count of 1 goes to the on-tap target; 0 and 2 or more go to the multitap target.
        switch (tapCount)
        {
            case 1:
                goToOnTapState.Invoke();
                break;
            default:
                goToMultitapState.Invoke();
                break;
        }
    }

    public override void OnUpdate()
    {
        tapManager.Update();

        // This check runs every frame after the manager update, so the transition fires on the
        // first frame where the subclass has cleared the flag with no recorded tap.
        if (!isStateActive && !wasTapped) goToIdleState.Invoke();
    }

    public override void OnExit()
    {
        DisposeSubscriptions();
    }

    private void DisposeSubscriptions()
    {
        // Subclasses reach this through base.OnExit, after stopping their own coroutines.
        subscriptions.ForEach(x => x.Dispose());
        subscriptions.Clear();
    }
}
