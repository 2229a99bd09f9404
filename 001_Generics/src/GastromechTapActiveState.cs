/*
 * Base for pet states that react to taps while they run. OnEnter subscribes to the pet's raw tap
 * stream, which marks the state as tapped and feeds a MultitapManager. It also subscribes to that
 * manager's grouped tap stream, which clears TimeWithoutInteraction and hands the count to
 * GastromechTapManager to pick an action. OnUpdate ticks the tap grouping and leaves through
 * goToDifferentState once a subclass clears IsStateActive. It never leaves after a tap, so the
 * chosen tap action decides the exit.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.Events;

public class GastromechTapActiveState : BaseState<PetController>
{
    private UnityAction goToDifferentState;
    private GastromechTapManager gastromechTapManager;
    private MultitapManager tapManager;

    private IDisposable petTapStreamSubscription;
    private IDisposable multitapStreamSubscription;

    protected PetAnimationPlayer AnimationPlayer;
    protected bool IsStateActive;
    /// <summary>
    /// Stays true for the rest of the visit once any tap arrives; only SetStartValues clears it.
    /// </summary>
    protected bool wasTapped;
    /// <summary>
    /// Not reset on entry, so the count carries over between visits; only a grouped tap or a
    /// subclass clears it.
    /// </summary>
    protected float TimeWithoutInteraction;

    public GastromechTapActiveState(GastromechController parent, UnityAction goToDifferentState,
        SpineContainer gastromechSpine, GastromechActionChooser gastromechActionChooser) : base(parent)
    {
        this.goToDifferentState = goToDifferentState;
        tapManager = new MultitapManager(0.3f);
        gastromechTapManager = new GastromechTapManager(gastromechActionChooser, tapManager);
        AnimationPlayer = new PetAnimationPlayer(gastromechSpine);
    }

    public override void OnEnter()
    {
        Subscribe();
        SetStartValues();
    }

    private void Subscribe()
    {
        petTapStreamSubscription = parent.PetTapStream.Subscribe(_ =>
        {
            OnTap();
        });
        multitapStreamSubscription = tapManager.MultiTapStream.Subscribe(GetTapAction);
    }

    private void SetStartValues()
    {
        IsStateActive = true;
        wasTapped = false;
    }

    public override void OnUpdate()
    {
        tapManager.Update();
        if (!IsStateActive && !wasTapped)
        {
            goToDifferentState();
        }
    }

    private void OnTap()
    {
        wasTapped = true;
        gastromechTapManager.OnTap();
    }

    private void GetTapAction(int tapCount)
    {
        TimeWithoutInteraction = 0;
        gastromechTapManager.GetTapAction(tapCount);
    }

    public override void OnExit()
    {
        // The subscriptions exist only after OnEnter, so OnExit must follow it; subclasses call
        // base.OnExit to release both.
        petTapStreamSubscription.Dispose();
        multitapStreamSubscription.Dispose();
    }
}
