/*
 * Base for states that walk a pet back and forth horizontally at the controller's pet speed. Each
 * update moves x by speed times delta time in the current direction, turns around once x passes
 * the target on that side, and adds the frame time to a counter for subclasses. Turning flips the
 * direction, picks a new target between 400 and 500, and mirrors the object through the sign of
 * localScale.x. Subclasses can override GetNewDestination and use PetIsOnScreen to test the
 * state-change area.
 */
using UnityEngine;

public abstract class WalkState : BaseState<PetController>
{
    protected GameObject movingObject;
    protected Animator animator;
    /// <summary>
    /// Accumulated in OnUpdate and not reset by this class.
    /// </summary>
    protected float time;
    protected float targetDistance;
    private int moveDirection = 1;

    private readonly float speed;

    public int MoveDirection
    {
        get => moveDirection;
        set
        {
            // Values other than -1 and 1 are ignored, so the direction stays a unit sign that can
            // be used as a speed multiplier and a scale.
            if (value.Equals(-1) || value.Equals(1))
            {
                moveDirection = value;
            }
        }
    }

    protected WalkState(PetController parent) : base(parent)
    {
        animator = parent.Animator;
        movingObject = parent.gameObject;
        speed = parent.PetSpeed;
    }

    public override void OnEnter()
    {
        targetDistance = CalculateTargetDistance();
        movingObject.transform.localScale = new Vector3(1 * MoveDirection, 1, 1);
    }
    
    public override void OnUpdate()
    {
        NextMoveStep();
        ControllMoveDirection();
        time += parent.TimeManager.DeltaTime;
    }

    private void NextMoveStep()
    {
        var newPosition = new Vector3(movingObject.transform.position.x + speed * parent.TimeManager.DeltaTime * (float) MoveDirection, 
            movingObject.transform.position.y,
            movingObject.transform.position.z);
        movingObject.transform.position = newPosition;
    }

    private void ControllMoveDirection()
    {
        if (ReachedDestination())
        {
            GetNewDestination();
        }
    }

    /// <summary>
    /// The turn points are symmetric around x = 0: a target of 450 turns a right walk at x &gt;
    /// 450, and the next left walk, with a new target of 420, turns at x &lt; -420.
    /// </summary>
    private bool ReachedDestination()
    {
        if (IsMovingToTheRight())
        {
            return movingObject.transform.position.x > targetDistance;
        }
        
        return movingObject.transform.position.x < -targetDistance;
    }

    private bool IsMovingToTheRight()
    {
        return MoveDirection > 0;
    }
    
    protected virtual void GetNewDestination()
    {
        // Goes through the property, which accepts the flipped value because it is always -1 or 1.
        MoveDirection *= -1;
        targetDistance = CalculateTargetDistance();
        movingObject.transform.localScale = new Vector3(1 * MoveDirection, 1, 1);
    }

    private float CalculateTargetDistance()
    {
        // Random.value lies in [0, 1], so the target ranges from 400 to 500 inclusive.
        return 400 + UnityEngine.Random.value * 100;
    }
    
    protected bool PetIsOnScreen()
    {
        return movingObject.transform.position.x > PetController.LeftStateChangingAreaBound &&
               movingObject.transform.position.x < PetController.RightStateChangingAreaBound;
    }
}
