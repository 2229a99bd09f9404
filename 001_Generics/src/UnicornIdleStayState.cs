/*
 * Keeps the unicorn standing with the idle animation looping and the idle tap actions installed.
 * It returns to idle movement once a random 5 to 10 seconds have passed. The timer is checked only
 * after each full animation loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

using Rand = UnityEngine.Random; 

public class UnicornIdleStayState : BaseState<PetController>
{
    private PetAnimationPlayer animationPlayer;
    private PetInputHandler petInputHandler;
    private Coroutine animateIdleStayCoroutine;
    private UnicornController unicornController;

    private UnityEngine.Events.UnityAction goToIdleMovementState;

    private Dictionary<int, System.Action> onTapActions;

    /// <summary>
    /// Unlike idle movement's clocks, timeStaying counts every frame, with no on-screen condition.
    /// </summary>
    private float timeStaying;
    private float timeUntilMovement;

    public UnicornIdleStayState(
        UnicornController parent,
        UnityEngine.Events.UnityAction goToIdleMovementState,
        PetAnimationPlayer animationPlayer,
        PetInputHandler petInputHandler,
        Dictionary<int, System.Action> onTapActions
        )
        : base(parent)
    {
        this.goToIdleMovementState = goToIdleMovementState;
        this.petInputHandler = petInputHandler;
        this.animationPlayer = animationPlayer;
        unicornController = parent;
        this.onTapActions = onTapActions;
    }

    public override void OnEnter()
    {
        // Installs the same dictionary as idle movement, so taps here also rear or gallop.
        petInputHandler.ChangeActionsDictionary(onTapActions);
        SetStartValues();
        animateIdleStayCoroutine = CoroutineRunner.Start(CoroutineAnimateIdleStay());
    }

    private void SetStartValues()
    {
        timeStaying = 0;
        SetRandomTimer();
    }

    private void SetRandomTimer()
    {
        // Drawn per entry. For example, 7.3 means leaving after the first loop that ends at or
        // past 7.3 seconds.
        timeUntilMovement = Rand.Range(5f, 10f);
    }

    private IEnumerator CoroutineAnimateIdleStay()
    {  
        while (true)
        {
            yield return animationPlayer.PlayOneAnimation("idle");

            if (ShouldReturnToMovementState())
            {
                goToIdleMovementState();
            }
        }
        
    }

    private bool ShouldReturnToMovementState()
    {
        return timeStaying >= timeUntilMovement;
    }

    public override void OnUpdate(){
        UpdateTime();
    }

    private void UpdateTime(){
        timeStaying += parent.TimeManager.DeltaTime;
    }

    public override void OnExit(){
        // Clearing the actions on exit keeps idle taps from firing in whatever state comes next.
        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(animateIdleStayCoroutine);
    }
}
