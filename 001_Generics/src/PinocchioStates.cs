/*
 * Pinocchio's states. Jump and lean each play one Base Layer clip and leave when it ends. Walk
 * goes to stop after a random 2 to 8 seconds once the pet is on screen, and on reaching a
 * destination it may switch to walk-back. The nose state plays a nose clip on the head layer and
 * returns to stop, or to jump after a quick second tap. The stop state picks idle clips or lean at
 * random and acts on taps after a half-second pause.
 */
using UniRx;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Plays "Jump" on the Base Layer once and then calls the callback, which the controller wires back
/// to walk.
/// </summary>
public class PinocchioJumpState : SingleAnimationState
{
    public PinocchioJumpState(PinocchioController parent, UnityAction goBackToPreviousState) : base(parent, goBackToPreviousState, "Base Layer", "Jump")
    {
    }
}

/// <summary>
/// Plays "Lean" once and then calls the callback, which the controller wires back to stop.
/// </summary>
public class PinocchioLeanDownState : SingleAnimationState
{
    public PinocchioLeanDownState(PinocchioController parent, UnityAction goToNextState) : base(parent, goToNextState, "Base Layer", "Lean")
    {
    }
}

/// <summary>
/// Plays "Nose" on the head layer. A tap after "Nose" has finished plays "Hide Nose", and when that
/// clip ends the stored exit action runs. The exit goes to stop with "Stand" unless a second tap
/// within 0.5 s changed it to jump.
/// </summary>
public class PinocchioLongNoseState : BaseState<PinocchioController>
{
    private UnityAction<string> goToPreviousState;
    private UnityAction goToJumpState;
    private UnityAction stateExitAction;
    private Animator animator;
    private SingleAnimationController blinkController;
    private SingleAnimationController smileController;

    private bool isActive = false;
    private int layerIndex = 0;
    private float time = 0;
    private float remainingTimeForSecondTap = 0f;
    private int tapCounter = 0;

    public PinocchioLongNoseState(PinocchioController parent, UnityAction<string> goToPreviousState, UnityAction goToJumpState) : base(parent)
    {
        this.goToPreviousState = goToPreviousState;
        this.goToJumpState = goToJumpState;
        animator = parent.Animator;
        smileController = parent.SmileController;
        blinkController = parent.BlinkController;
        layerIndex = animator.GetLayerIndex("Head Layer");

        // Subscribed for the whole life of the state, so taps arrive even when another state is
        // current. AnyAnimationActive checks isActive.
        parent.PetTapStream.Subscribe(_ =>
        {
            OnTap();
        });
    }

    public override void OnEnter()
    {
        isActive = true;
        animator.Play("Nose", layerIndex);
        remainingTimeForSecondTap = 0.5f;
        blinkController.SetActive(true);
        smileController.SetActive(true);
        // Reset on every entry so a double tap from an earlier visit does not send this visit to
        // jump.
        stateExitAction = () => goToPreviousState("Stand");
        time = 0;
    }

    public override void OnUpdate()
    {
        time += Time.deltaTime;

        // Checked first. Once "Hide Nose" has played its full length the exit runs. Before that,
        // blink and smile update only while "Nose" has finished and the pet is holding the long
        // nose.
        if (IsEndOfExitNoseAnimation())
        {
            stateExitAction();
        }
        else if (AnyAnimationActive())
        {
            blinkController.OnUpdate();
            smileController.OnUpdate();
        }
    }

    private bool IsEndOfExitNoseAnimation()
    {
        return time > CurrentAnimationLenght() && CurrentAnimationNameIs("Hide Nose");
    }

    /// <summary>
    /// The first tap after "Nose" has finished starts "Hide Nose" and resets time. A second tap
    /// within 0.5 s of that start switches the exit to jump.
    /// </summary>
    private void OnTap()
    {
        if (AnyAnimationActive())
        {
            animator.Play("Hide Nose", layerIndex);
            time = 0f;
        }
        else if (IsDoubleTap())
        {
            stateExitAction = () => goToJumpState();
        }
    }

    private bool AnyAnimationActive()
    {
        // True only when the state is active and the "Nose" clip has played past its length.
        return isActive && time > CurrentAnimationLenght() && CurrentAnimationNameIs("Nose"); 
    }

    private bool IsDoubleTap() 
    {
        // time was reset when "Hide Nose" started, so this measures the time since the first tap.
        return CurrentAnimationNameIs("Hide Nose") && time < 0.5f;
    }

    private float CurrentAnimationLenght()
    {
        return animator.GetCurrentAnimatorStateInfo(layerIndex).length;
    }

    private bool CurrentAnimationNameIs(string name)
    {
        return animator.GetCurrentAnimatorStateInfo(layerIndex).IsName(name);
    }

    public override void OnExit()
    {
        isActive = false;
    }
}

/// <summary>
/// Idle state. When a Base Layer clip ends, it either goes to lean or plays Stand or Scratch at
/// random. Taps are collected, and 0.5 s after the last one a single tap opens the nose state while
/// more taps go to StateExitAnimation.
/// </summary>
public class PinocchioStopState : StopState
{
    private UnityAction goToLeanState;
    private UnityAction goToNoseDilatationState;

    private SingleAnimationController smileController;
    private SingleAnimationController blinkController;

    private int tapCounter = 0;
    private float timeFromLastTap = 0f;

    private string startAnimationName;
    private bool shouldRunStartAnimation = false;

    private bool inputBlock;

    /// <summary>
    /// The base receives null and the multi-tap callback. The controller passes GoToJumpState as
    /// that callback.
    /// </summary>
    public PinocchioStopState(PinocchioController parent, UnityAction onMultiTapAction, UnityAction goToLeanState, UnityAction goToNoseDilatationState) : base(parent, null, onMultiTapAction)
    {
        smileController = parent.SmileController;
        blinkController = parent.BlinkController;

        this.goToLeanState = goToLeanState;
        this.goToNoseDilatationState = goToNoseDilatationState;
    }

    /// <summary>
    /// Sets up a one-off opening clip for the next OnEnter. TryRunStartAnimation clears the flag,
    /// so later entries from other states start without it.
    /// </summary>
    public void SetStartAnimation(string startAnimationName)
    {
        shouldRunStartAnimation = true;
        this.startAnimationName = startAnimationName;
    }

    public override void OnEnter()
    {
        // The input block and tap count are reset on each entry so taps from an earlier visit are
        // not carried over.
        base.OnEnter();
        TryRunStartAnimation();
        inputBlock = false;
        tapCounter = 0;
    }

    private void TryRunStartAnimation()
    {
        if (shouldRunStartAnimation)
        {
            RunAnimation(startAnimationName, "Base Layer");
        }

        shouldRunStartAnimation = false;
    }

    public override void OnUpdate()
    {
        if (IsEndOfCurrentAnimation())
        {
            ChooseNextStateOrAnimation();

        }

        ControlTaps();
        ControlAnimations();

        timeOfCurrentAnimation += Time.deltaTime;
    }

    private void ChooseNextStateOrAnimation()
    {
        if (!TryGoToRandomActivatedState())
            RunRandomAnimation();
    }

    private bool TryGoToRandomActivatedState()
    {
        // There is a 10% chance per finished clip, so on average one clip end in ten leads to
        // lean.
        if (UnityEngine.Random.value < 0.1f)
        {
            goToLeanState();
            return true;
        }

        return false;
    }

    private void RunRandomAnimation()
    {
        if (UnityEngine.Random.value > 0.5f)
        {
            RunAnimation("Stand", "Base Layer");
        }
        else
        {
            RunAnimation("Scratch", "Base Layer");
        }
    }

    private void ControlTaps()
    {
        // While a tap is pending, timeFromLastTap counts up and each new tap resets it to 0, so
        // the action runs only after 0.5 s without taps. For example, taps at 0 s and 0.3 s fire
        // at about 0.8 s with a count of 2. With no pending tap, or while input is blocked, the
        // count is cleared.
        if (ShuldHandleTaps())
        {
            if (timeFromLastTap > 0.5f)
            {
                ExecuteTapAction();
            }

            timeFromLastTap += Time.deltaTime;
        }
        else
        {
            tapCounter = 0;
        }
    }

    private bool ShuldHandleTaps()
    {
        return isTapped && !inputBlock;
    }

    private void ExecuteTapAction()
    {
        // Exactly one tap opens the nose state, and any higher count takes the exit path.
        if (tapCounter.Equals(1))
        {
            goToNoseDilatationState();
        }
        else
        {
            StateExitAnimation();
        }

        // Clearing isTapped stops ControlTaps from firing again until the next tap.
        isTapped = false;

        tapCounter = 0;
    }

    protected override void StateExitAnimation()
    {
        if (!isStateExitAnimation)
        {
            onStateExitAction();
        }
    }

    private void ControlAnimations()
    {
        // Blink and smile run only while input is not blocked and the Scratch end check holds.
        // Otherwise both are switched off.
        if (!inputBlock && IsEndOfAnimation("Base Layer", "Scratch"))
        {
            smileController.SetActive(true);
            smileController.OnUpdate();
            blinkController.SetActive(true);
            blinkController.OnUpdate();
        }
        else
        {
            smileController.SetActive(false);
            blinkController.SetActive(false);
        }
    }

    public override void OnPetTap()
    {
        isTapped = true;
        tapCounter++;
        timeFromLastTap = 0f;
    }
}

/// <summary>
/// Walks the opposite way to the last walk, with a 70% chance of the hat variant. Reaching a
/// destination returns to walk, and a tap goes to stop with an exit clip matching the variant.
/// </summary>
public class PinocchioWalkBackState : WalkState
{
    private UnityAction<string> onTapAction;
    private UnityAction goToNextState;
    private bool hatAnimation;
    private bool isActive = false;

    public PinocchioWalkBackState(PinocchioController parent, UnityAction nextState, UnityAction<string> onTapAction) : base(parent)
    {
        goToNextState = nextState;
        this.onTapAction = onTapAction;
        animator = parent.Animator;
        // The filter drops taps while another state is current, since this subscription lasts as
        // long as the state.
        parent.PetTapStream.Where(x => isActive == true).Subscribe(_ =>
        {
            OnTap();
        });
    }

    public override void OnEnter()
    {
        base.OnEnter();
        isActive = true;
        ChooseRandomAnimation();
        // Mirrors the sprite against MoveDirection, so a MoveDirection of 1 gives an x scale of
        // -1.
        movingObject.transform.localScale = new Vector3(1f * -MoveDirection, 1f, 1f);
    }

    private void ChooseRandomAnimation()
    {
        hatAnimation = Random.value < 0.7f;
        if (hatAnimation)
        {
            animator.Play("Walk Backward Hat", animator.GetLayerIndex("Base Layer"));
        }
        else
        {
            animator.Play("Walk Backward", animator.GetLayerIndex("Base Layer"));
        }
    }

    protected override void GetNewDestination()
    {
        goToNextState();
    }

    private void OnTap()
    {
        if (hatAnimation)
        {
            onTapAction("WalkBackWithHatExit");
        }
        else
        {
            onTapAction("Stand Back");
        }
    }

    public override void OnExit()
    {
        isActive = false;
        base.OnExit();
    }
}

/// <summary>
/// Walks for a random 2 to 8 seconds. When that time is up, it stops only if the pet is on screen,
/// so the timer keeps going negative while the pet is off screen.
/// </summary>
public class PinocchioWalkState : WalkState
{
    private UnityAction goToStopState;
    private UnityAction goToWalkBackState;

    private float timeToStop;

    private bool walkBack = true;

    public PinocchioWalkState(PetController parent, UnityAction nextState, UnityAction goToWalkBackState) : base(parent)
    {
        goToStopState = nextState;
        this.goToWalkBackState = goToWalkBackState;
        animator = parent.Animator;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        timeToStop = GetNewTimeToStop();
        animator.Play("Walk", animator.GetLayerIndex("Base Layer"));
    }

    private float GetNewTimeToStop()
    {
        return UnityEngine.Random.Range(2f, 8f);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        CheckStopStateCondition();
    }

    private void CheckStopStateCondition()
    {
        timeToStop -= Time.deltaTime;

        if (PinocchioCanGoToStandState())
        {
            goToStopState();
            animator.Play("Stand", animator.GetLayerIndex("Base Layer"));
        }
    }

    private bool PinocchioCanGoToStandState()
    {
        return timeToStop < 0 && PetIsOnScreen();
    }

    /// <summary>
    /// Reaching a destination either keeps walking, with the base choosing a new destination, or
    /// switches to walk-back.
    /// </summary>
    protected override void GetNewDestination()
    {
        walkBack = GetWalkDirection();

        if(walkBack)
        {
            base.GetNewDestination();
        }
        else
        {
            goToWalkBackState();
        }
    }

    private bool GetWalkDirection()
    {
        // After a walk-back, walkBack is false, so this returns true and the next destination
        // always continues walking. Otherwise there is a 30% chance to continue and a 70% chance
        // to walk back.
        return (UnityEngine.Random.value > 0.7f) || walkBack == false;
    }

    public override void OnExit()
    {
        base.OnExit();
    }
}
