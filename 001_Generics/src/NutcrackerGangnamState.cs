/*
 * Runs the Gangnam dance. On entry it picks a random x target inside the visible screen, loops the
 * Gangnam animation and lets Spine events change the walking speed. Each frame it moves the pet,
 * and once the pet is within 5 units of the target it calls the callback the controller supplies,
 * which returns to idle.
 */
using System.Collections;
using UnityEngine;

public class NutcrackerGangnamState : BaseState<PetController>
{
    private MovementController nutcrackerMovementController;
    private SpineEventListener nutcrackerSpineEventListener;
    private Coroutine coroutine;
    private PetAnimationPlayer animationPlayer;
    private UnityEngine.Events.UnityAction goToIdleState;

    private float destinationPosition;

    public NutcrackerGangnamState(NutcrackerController parent, UnityEngine.Events.UnityAction goToIdleState, SpineContainer nutcrackerSpine, MovementController nutcrackerMovementController, SpineEventListener nutcrackerSpineEventListener) : base(parent)
    {
        this.nutcrackerMovementController = nutcrackerMovementController;
        this.nutcrackerSpineEventListener = nutcrackerSpineEventListener;
        this.goToIdleState = goToIdleState;
        animationPlayer = new PetAnimationPlayer(nutcrackerSpine);
    }

    public override void OnEnter()
    {
        SetDestinationPosition();
        SubscribeToEvents();
        coroutine = CoroutineRunner.Start(CoroutineAnimateGangnam());
    }

    private void SetDestinationPosition()
    {
        // The target range is the camera's horizontal span inset by 80 world units on each side;
        // with edges at -400 and 400, the target falls between -320 and 320.
        float minPosition = Camera.main.ScreenToWorldPoint(Vector3.zero).x + 80;
        float maxPosition = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth, 0)).x - 80;

        destinationPosition = Random.Range(minPosition, maxPosition);
    }

    private void SubscribeToEvents()
    {
        nutcrackerSpineEventListener.SubscribeToEvent("Speedup", () => { nutcrackerMovementController.SetSpeed(150); });
        nutcrackerSpineEventListener.SubscribeToEvent("Slowdown", () => { nutcrackerMovementController.SetSpeed(30); });
    }

    private IEnumerator CoroutineAnimateGangnam()
    {
        while(true)
        {
            // This loop never ends by itself; only CoroutineRunner.Stop in OnExit ends it.
            yield return animationPlayer.PlayOneAnimation("Gangnam");
        }
    }

    public override void OnUpdate()
    {
        nutcrackerMovementController.UpdatePositionAndControlDirection();

        // Only x is checked. Reaching the target depends on the movement controller carrying the
        // pet toward it, since this state never sets a direction itself.
        if (IsDestinationReached())
        {
            goToIdleState.Invoke();
        }
    }

    private bool IsDestinationReached()
    {
        float xPosition = parent.transform.position.x;
        float acceptableDistance = 5f;

        // With a target of 200, any x from 195 to 205 counts as reached.
        return Mathf.Abs(destinationPosition - xPosition) <= acceptableDistance;
    }

    public override void OnExit()
    {
        nutcrackerSpineEventListener.UnsubscribeAllEvents();
        CoroutineRunner.Stop(coroutine);
    }
}
