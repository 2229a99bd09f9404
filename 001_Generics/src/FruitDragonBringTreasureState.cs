/*
 * A fruit dragon state that carries treasure toward the screen edge farther from the dragon. On
 * enter it finds both screen edges in world space, pushed out by MovementBoundOffset, and picks
 * the farther one as the target. It also sets the carrying speed and movement bounds and loops the
 * treasure animation in a coroutine. Each update moves the dragon through MovementController and
 * switches to idle movement once it is partly off screen near the target. Exit stops the
 * coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class FruitDragonBringTreasureState : BaseState<PetController>
{
    private MovementController fruitDragonMovementController;
    private PetAnimationPlayer animationPlayer;
    private Coroutine animateBringTreasureCoroutine;
    private FruitDragonController fruitDragonController;
    private UnityAction goToIdleMovementState;
    private float leftBound;
    private float rightBound;
    private float targetBound;

    public FruitDragonBringTreasureState(
        FruitDragonController parent,
        UnityAction goToIdleMovementState,
        PetAnimationPlayer animationPlayer,
        MovementController fruitDragonMovementController
    ) : base(parent)
    {
        this.goToIdleMovementState = goToIdleMovementState;
        this.fruitDragonMovementController = fruitDragonMovementController;
        this.animationPlayer = animationPlayer;
        fruitDragonController = parent;
    }

    public override void OnEnter()
    {
        SetStartValues();
        StartAnimateBringTreasureCoroutine();
    }

    private void SetStartValues()
    {
        SetWallsPositions();
        SetFurtherWallPosition();
        SetMovementSpeed();
        SetMovementControlBounds();
    }

    private void SetWallsPositions()
    {
        // Needs a main camera. Gives the world x of the screen's left and right pixel edges,
        // widened by the offset.
        leftBound = Camera.main.ScreenToWorldPoint(new Vector3(0, 0)).x - fruitDragonController.MovementBoundOffset;
        rightBound = Camera.main.ScreenToWorldPoint(new Vector3(
            Camera.main.pixelWidth,
            0)).x + fruitDragonController.MovementBoundOffset;
    }

    private void SetFurtherWallPosition()
    {
        float dragonPositionX = parent.transform.position.x;
        // Ties pick the left edge. With left -500, right 500 and the dragon at 100, the left edge
        // is 600 away and the right is 400, so the left edge becomes the target.
        targetBound = Mathf.Abs(dragonPositionX - rightBound) > Mathf.Abs(dragonPositionX - leftBound)
            ? rightBound
            : leftBound;
    }

    private void SetMovementSpeed()
    {
        fruitDragonMovementController.SetSpeed(fruitDragonController.BringTreasureMoveSpeed);
    }

    private void SetMovementControlBounds()
    {
        fruitDragonMovementController.SetMovementBoundsBasedOnScreen(fruitDragonController.MovementBoundOffset);
    }

    private void StartAnimateBringTreasureCoroutine()
    {
        animateBringTreasureCoroutine = CoroutineRunner.Start(CoroutineAnimateMovement());
    }

    private IEnumerator CoroutineAnimateMovement()
    {
        // Replays the treasure animation with no end; only OnExit stops it.
        while (true)
        {
            yield return animationPlayer.PlayOneAnimation(
                FruitDragonConstants.TreasureAnimationName
            );
        }
    }

    public override void OnUpdate()
    {
        fruitDragonMovementController.UpdatePositionAndControlDirection();

        if (ShouldGoToMovementState())
        {
            goToIdleMovementState.Invoke();
        }
    }

    private bool ShouldGoToMovementState()
    {
        // Both conditions must hold, so being near the target while still fully on screen keeps
        // the state running. The target only gates this exit; MovementController drives the travel
        // itself.
        return !parent.PetIsFullyOnScreen() && IsCloseToTargetBound();
    }

    private bool IsCloseToTargetBound()
    {
        return Mathf.Abs(parent.transform.position.x - targetBound) <= 50;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(animateBringTreasureCoroutine);
    }
}
