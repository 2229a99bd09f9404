/*
 * Default wandering state. The pet walks at speed 40 within screen bounds, firing particles each
 * step, and sometimes branches to other idle states. A coroutine loops the movement animation;
 * after each step it may go to IdleLightUp on a small random chance, or to IdleJumpFromFootToFoot
 * once enough untouched time has built up. Both targets are looked up in the blackboard's state
 * table. OnUpdate moves the pet, runs the base tap logic and adds time only while the pet is fully
 * on screen.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class GastromechIdleMovementState : GastromechTapActiveState
{
    private GastromechBlackboard blackboard;
    private Coroutine coroutine;
    private float timeWalking;
    private ParticleSystem[] gastromechParticleSystems;

    public GastromechIdleMovementState(GastromechBlackboard blackboard, UnityAction goToIdleMovementState,
        GastromechActionChooser gastromechActionChooser, ParticleSystem[] gastromechParticleSystems) : 
        base(blackboard.Parent, goToIdleMovementState, blackboard.GastromechSpine, gastromechActionChooser)
    {
        this.blackboard = blackboard;
        this.gastromechParticleSystems = gastromechParticleSystems;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        SetStartValues();
        StartMoving();
    }

    private void SetStartValues()
    {
        SetRandomTimer();
        SetMovementControllerValues();
    }

    private void SetRandomTimer()
    {
        // This is the target for untouched walking time, rolled on each entry;
        // TimeWithoutInteraction is not cleared here, so time from earlier visits counts toward
        // it.
        timeWalking = Random.Range(10f, 20f);
    }

    private void SetMovementControllerValues()
    {
        blackboard.GastromechMovementController.SetSpeed(40);
        blackboard.GastromechMovementController.SetMovementBoundsBasedOnScreen(80);
    }

    private void StartMoving()
    {
        coroutine = CoroutineRunner.Start(CoroutineAnimateIdleMovement());
    }

    public override void OnUpdate()
    {
        UpdatePositionAndControllDirection();
        base.OnUpdate();
        UpdateTime();
    }

    private void UpdatePositionAndControllDirection()
    {
        blackboard.GastromechMovementController.UpdatePositionAndControlDirection();
    }

    private void UpdateTime()
    {
        if (blackboard.Parent.PetIsFullyOnScreen())
        {
            TimeWithoutInteraction += Time.deltaTime;
        }
    }

    private IEnumerator CoroutineAnimateIdleMovement()
    {
        while (true)
        {
            yield return Move();

            if (ShouldCrouch())
            {
                FindActionAndChangeState(GastromechStateName.IdleLightUp);
            }

            if (ShouldStopMoving())
            {
                // Cleared before switching so the next walk counts from zero.
                TimeWithoutInteraction = 0;
                FindActionAndChangeState(GastromechStateName.IdleJumpFromFootToFoot);
            }
        }
    }

    private bool ShouldStopMoving()
    {
        return TimeWithoutInteraction >= timeWalking && blackboard.Parent.PetIsFullyOnScreen() && !wasTapped;
    }

    private IEnumerator Move()
    {
        SpawnParticles();
        // Waits for a separately started animation coroutine to finish, so each loop pass is one
        // full movement cycle.
        yield return CoroutineRunner.Start(AnimationPlayer.PlayOneAnimation("movement"));
    }

    private void SpawnParticles()
    {
        foreach (var particle in gastromechParticleSystems)
        {
            particle.Play();
        }
    }

    private void StopParticles()
    {
        foreach (var particle in gastromechParticleSystems)
        {
            particle.Stop();
        }
    }

    private bool ShouldCrouch()
    {
        // At 0.04 the pet crouches on about one step in 25, and never while partly off screen or
        // after a tap.
        return Random.value < 0.04f && blackboard.Parent.PetIsFullyOnScreen() && !wasTapped;
    }

    private void FindActionAndChangeState(GastromechStateName stateName)
    {
        UnityAction action;
        // Each requested name must be in DictionaryGoToState, since the looked-up action is
        // invoked directly.
        blackboard.DictionaryGoToState.TryGetValue(stateName, out action);
        action();
    }

    public override void OnExit()
    {
        StopParticles();
        CoroutineRunner.Stop(coroutine);
        base.OnExit();
    }
}
