/*
 * Walks the pet to a spot just inside the restaurant wall it faces, plays a hacking animation with
 * a hologram, then returns to idle movement. OnEnter fixes both target spots and the speed, and
 * starts a coroutine that loops the movement animation. OnUpdate moves the pet until it reaches
 * the spot on the side it faces, then spawns the hologram and starts the hacking coroutine, whose
 * end triggers the exit. OnExit stops both coroutines and destroys the hologram.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class GastromechHackState : BaseState<PetController>
{
    private UnityAction goToIdleMovementState;
    private SpineContainer gastromechSpine;
    private MovementController gastromechMovementController;
    private GastromechController gastromechController;
    private Coroutine coroutineWalk;
    private Coroutine coroutineHack;
    private GameObject hologram;
    private bool endOfAnimation;
    private bool hackingStarted;
    private float hackingPositionLeft;
    private float hackingPositionRight;

    public GastromechHackState(GastromechController parent, UnityAction goToIdleMovementState, SpineContainer gastromechSpine,
        MovementController gastromechMovementController) : base(parent)
    {
        gastromechController = parent;
        this.goToIdleMovementState = goToIdleMovementState;
        this.gastromechSpine = gastromechSpine;
        this.gastromechMovementController = gastromechMovementController;
    }

    public override void OnEnter()
    {
        SetStartValues();
        SetMovementValues();

        coroutineWalk = CoroutineRunner.Start(CoroutineWalkToWall());
    }

    private void SetStartValues()
    {
        SetHackingPositions();
        hackingStarted = false;
        endOfAnimation = false;
    }

    private void SetHackingPositions()
    {
        // The spots lie 80.5 units inside each wall; with walls at 0 and 1000 they are 80.5 and
        // 919.5.
        hackingPositionLeft = RestaurantBoundaries.LeftWall + 80.5f;
        hackingPositionRight = RestaurantBoundaries.RightWall - 80.5f;
    }

    private void SetMovementValues()
    {
        gastromechMovementController.SetSpeed(100);
    }

    public override void OnUpdate()
    {
        // After hacking starts the pet stops moving, and the hologram and hacking coroutine are
        // created only once per entry.
        if (!hackingStarted)
        {
            if (!NearAndFaceWallFromInside())
            {
                gastromechMovementController.UpdatePositionAndControlDirection();
            }
            else
            {
                hackingStarted = true;
                InstantiateHologram();
                coroutineHack = CoroutineRunner.Start(CoroutineAnimateHacking());
            }
        }

        if (endOfAnimation)
        {
            goToIdleMovementState();
        }
    }

    private void InstantiateHologram()
    {
        // Moving left puts the hologram 50 units left of the pet; moving right puts it at the
        // pet's own position.
        var offset = gastromechMovementController.MoveDirection == MovementDirection.Left
                ? new Vector3(-50, 0, 0)
                : new Vector3(0, 0, 0);
        hologram = (GameObject)Object.Instantiate(Resources.Load("Decorations/Prefabs/Pets/GastroMechDroid/Hologram"), parent.transform.position + offset, Quaternion.identity);
        hologram.AddComponent<GastromechHologramController>();
        // Parented by looking up a scene object named GastroMechDroid, so that object must exist
        // when hacking starts.
        hologram.transform.parent = GameObject.Find("GastroMechDroid").transform;
    }

    private IEnumerator CoroutineWalkToWall()
    {
        // Only plays the walk animation in whole cycles; OnUpdate does the actual moving.
        while (!NearAndFaceWallFromInside())
        {
            yield return Move();
        }
    }

    /// <summary>
    /// Only the wall in the movement direction counts, so a pet moving right past the left spot
    /// keeps walking.
    /// </summary>
    private bool NearAndFaceWallFromInside()
    {
        return (IsMovingRight() && IsNearRightWall()) || (!IsMovingRight() && IsNearLeftWall());
    }

    private bool IsMovingRight()
    {
        return gastromechMovementController.IsMovingInDirection(MovementDirection.Right);
    }

    private bool IsNearRightWall()
    {
        // Within 2 units counts as arrived: with the right spot at 919.5, any x from 917.5 to
        // 921.5 passes.
        return Mathf.Abs(parent.transform.position.x - hackingPositionRight) <= 2;
    }

    private bool IsNearLeftWall()
    {
        return Mathf.Abs(parent.transform.position.x - hackingPositionLeft) <= 2;
    }

    private IEnumerator Move()
    {
        var animation = gastromechSpine.GetAnimation("movement");
        gastromechSpine.SpineAnimationState.SetAnimation(0, animation, false);
        yield return new WaitForSeconds(animation.Duration);
    }

    private IEnumerator CoroutineAnimateHacking()
    {
        var animation = gastromechSpine.GetAnimation("hacking");
        gastromechSpine.SpineAnimationState.SetAnimation(0, animation, false);
        yield return new WaitForSeconds(animation.Duration);
        endOfAnimation = true;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutineWalk);
        CoroutineRunner.Stop(coroutineHack);
        Object.Destroy(hologram);
    }
}
