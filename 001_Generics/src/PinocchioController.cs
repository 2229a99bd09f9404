/*
 * The Pinocchio pet. Start builds its state manager, smile and blink animation controllers and six
 * states, wiring each state's callbacks to the GoTo methods that switch the current state. It then
 * places the pet at its start position and begins walking. Walk leads to stop or walk-back; stop
 * leads to jump, lean or nose; the other states return to walk or stop. The animation controllers
 * are created before the states because the stop and nose states copy them in their constructors.
 */
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.Events;

public class PinocchioController : PetController
{
    #region SERIALIZED FIELDS
    [SerializeField] Vector3 localStartPosition = new Vector3(0, 85, 0);
    #endregion

    #region PUBLIC FIELDS
    public SingleAnimationController SmileController;
    public SingleAnimationController BlinkController;
    #endregion

    #region PRIVATE FIELDS
    private PinocchioStopState stopState;
    private PinocchioWalkState walkState;
    private PinocchioJumpState jumpState;
    private PinocchioLeanDownState leanState;
    private PinocchioWalkBackState walkBackState;
    private PinocchioLongNoseState noseDilatationState;
    #endregion

    private void Start()
    {
        PetSpeed = 40f;
        stateManager = new StateManager();

        gameObject.AddComponent<RotationInverter>();

        SmileController = new SingleAnimationController(Animator, 0.005f, "Smile", "Smile Layer");
        BlinkController = new SingleAnimationController(Animator, 0.005f, "Eye", "Eye Layer");

        stopState = new PinocchioStopState(this, () => GoToJumpState(), () => GoToLeanSatate(), () => GoToNoseDilatationState());
        walkState = new PinocchioWalkState(this, () => GoToStopState(), () => GoToWalkBackState());
        jumpState = new PinocchioJumpState(this, () => GoToWalkState());
        leanState = new PinocchioLeanDownState(this, () => GoToStopState());
        walkBackState = new PinocchioWalkBackState(this, () => GoToWalkState(), (x) => GoToStopState(x));
        noseDilatationState = new PinocchioLongNoseState(this, (x) => GoToStopState(x), () => GoToJumpState());

        gameObject.transform.localPosition = localStartPosition;

        GoToWalkState();
    }

    /// <summary>
    /// Lets the walk-back and nose states choose the clip the stop state opens with. The name is
    /// used on the stop state's next OnEnter.
    /// </summary>
    private void GoToStopState(string animationName)
    {
        stopState.SetStartAnimation(animationName);
        GoToStopState();
    }

    private void GoToStopState()
    {
        stateManager.CurrentState = stopState;
    }

    private void GoToNoseDilatationState()
    {
        stateManager.CurrentState = noseDilatationState;
    }

    private void GoToWalkState()
    {
        stateManager.CurrentState = walkState;
    }

    private void GoToJumpState()
    {
        stateManager.CurrentState = jumpState;
    }

    private void GoToLeanSatate()
    {
        stateManager.CurrentState = leanState;
    }

    private void GoToWalkBackState() 
    {
        // Walk-back takes the opposite of the current walk direction, so 1 becomes -1.
        walkBackState.MoveDirection = -walkState.MoveDirection;
        stateManager.CurrentState = walkBackState;
    }
}
