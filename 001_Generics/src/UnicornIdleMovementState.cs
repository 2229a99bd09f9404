/*
 * Walks the unicorn slowly while looping the movement animation. After each loop it picks, in
 * priority order, the cloud jump, a hair flick or idle standing. Two clocks count only fully
 * on-screen time. timeMoving restarts on every entry, while timeWithoutInteraction survives trips
 * to the hair flick or idle stay. It is cleared whenever the state is left any other way, such as
 * a tap action or the cloud jump. The cloud jump also requires the predicted cloud position to lie
 * inside bounds computed once from the main camera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

using Rand = UnityEngine.Random; 

public class UnicornIdleMovementState : BaseState<PetController>
{
    private MovementController unicornMovementController;
    private PetAnimationPlayer animationPlayer;
    private PetInputHandler petInputHandler;

    private Coroutine coroutine;

    /// <summary>
    /// A typed reference to the parent, used to read the unicorn's tuning fields.
    /// </summary>
    private UnicornController unicornController;

    private Dictionary<int, System.Action> onTapActions;

    private UnityEngine.Events.UnityAction goToIdleStayState;
    private UnityEngine.Events.UnityAction goToFlickHairState;
    private UnityEngine.Events.UnityAction goToJumpOnCloudState;

    private float timeMoving;
    private float timeUntilFlickHair;

    /// <summary>
    /// Not reset on entry, so it carries across visits. OnExit decides whether it is kept.
    /// </summary>
    private float timeWithoutInteraction;
    private float timeUntilJumpOnCloud;
    private float timeUntilShouldStay;

    /// <summary>
    /// Set just before switching to the flick or stay state so that OnExit keeps
    /// timeWithoutInteraction.
    /// </summary>
    private bool exitingToNoInteractionState;

    private TimeManager timeManager;
    
    /// <summary>
    /// These static initializers run once, when the type is initialized, using Camera.main at that
    /// moment, so later screen changes are not seen. For example, a view spanning x -540 to 540
    /// gives cloud bounds of -410 to 410.
    /// </summary>
    private static float leftWall = Camera.main.ScreenToWorldPoint(new Vector3(0,0)).x;
    private static float rightWall = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth,0)).x;
    private static float leftJumpOnCloudBound = leftWall + 130f;
    private static float rightJumpOnCloudBound = rightWall - 130f;

    public UnicornIdleMovementState(
        UnicornController parent,
        UnityEngine.Events.UnityAction goToIdleStayState,
        UnityEngine.Events.UnityAction goToFlickHairState,
        UnityEngine.Events.UnityAction goToJumpOnCloudState,
        PetAnimationPlayer animationPlayer,
        MovementController unicornMovementController,
        PetInputHandler petInputHandler,
        Dictionary<int, System.Action> onTapActions
        )
        : base(parent)
    {
        this.goToIdleStayState = goToIdleStayState;
        this.goToFlickHairState = goToFlickHairState;
        this.goToJumpOnCloudState = goToJumpOnCloudState;
        this.unicornMovementController = unicornMovementController;
        // Set once in the constructor rather than on entry, so the facing direction persists
        // across visits.
        unicornMovementController.SetMovementDirection(MovementDirection.Right);
        this.petInputHandler = petInputHandler;
        this.onTapActions = onTapActions;
        this.animationPlayer = animationPlayer;

        unicornController = parent;
        timeManager = parent.TimeManager;
    }

    public override void OnEnter()
    {
        petInputHandler.ChangeActionsDictionary(onTapActions);
        SetStartValues();
        StartMoving();
    }

    private void SetStartValues()
    {
        timeMoving = 0;
        exitingToNoInteractionState = false;

        SetMovementSpeed();
        SetMovementControllBounds();
        SetRandomTimer();
    }

    private void SetMovementSpeed()
    {
        unicornMovementController.SetSpeed(75);
    }

    private void SetMovementControllBounds()
    {
        unicornMovementController.SetMovementBoundsBasedOnScreen(80);
    }

    private void SetRandomTimer()
    {
        timeUntilShouldStay = Rand.Range(5f, 10f);
        timeUntilFlickHair = Rand.Range(5f, 10f);
        // For example, with the defaults of 45 and 75, the jump waits somewhere between 45 and 75
        // seconds of no interaction.
        timeUntilJumpOnCloud = Rand.Range(unicornController.TimeUntilJumpOnCloudMin, unicornController.TimeUntilJumpOnCloudMax);
    }

    private void StartMoving()
    {
        coroutine = CoroutineRunner.Start(CoroutineAnimateMovement());
    }

    private IEnumerator CoroutineAnimateMovement()
    {
        while (true)
        {
            yield return animationPlayer.PlayOneAnimation("movement");

            // The cloud jump is tested first, so it wins whenever several conditions hold after
            // the same loop.
            if (ShouldJumpOnCloud())
            {
                goToJumpOnCloudState();
            }
            else if (ShouldFlickHair())
            {
                exitingToNoInteractionState = true;
                goToFlickHairState();
            }
            else if (ShouldStay())
            {
                exitingToNoInteractionState = true;
                goToIdleStayState();
            }
        }
    }

    private bool ShouldJumpOnCloud()
    {
        return 
            timeWithoutInteraction >= timeUntilJumpOnCloud && 
            IsNearCenterOfScreen();
    }

    private bool IsNearCenterOfScreen()
    {
        float unicornX = parent.transform.position.x;
        // Predicts the cloud's x from the facing direction, where MoveDirection's int value picks
        // the side. For example, x 300 with a direction value of 1 and offset 130 gives 430,
        // outside a 410 bound, so the jump waits.
        float cloudX = unicornX + ((int)unicornMovementController.MoveDirection * unicornController.CloudOffsetX);
        return cloudX >= leftJumpOnCloudBound && cloudX <= rightJumpOnCloudBound;
    }

    private bool ShouldFlickHair()
    {
        return 
            timeMoving >= timeUntilFlickHair && 
            parent.PetIsFullyOnScreen();
    }

    private bool ShouldStay()
    {
        return 
            timeMoving >= timeUntilShouldStay &&
            parent.PetIsFullyOnScreen();
    }

    public override void OnUpdate()
    {
        unicornMovementController.UpdatePositionAndControlDirection();
        UpdateTime();
    }

    private void UpdateTime()
    {
        if(parent.PetIsFullyOnScreen())
        {
            timeMoving += timeManager.DeltaTime;
            timeWithoutInteraction += timeManager.DeltaTime;
        }
    }

    public override void OnExit()
    {
        // A tap action or the cloud jump leaves with the flag false, which restarts the
        // no-interaction clock.
        if (!exitingToNoInteractionState)
        {
            timeWithoutInteraction = 0;
        }

        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(coroutine);
    }
}
