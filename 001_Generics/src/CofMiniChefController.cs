/*
 * Drives a Spine mini chef through a state manager with two sequences: a start sequence and a
 * claim sequence whose animations depend on the claim level. StartCofMiniChefSetup must run before
 * any other public method, since it creates the state manager, the players, the states and the
 * claim animations controller. ClaimCofMiniChefStart swaps in the players for a level, and
 * CofMiniChefReactOnNewItem then enters the claim state. Each enter state is given an action
 * leading to its idle state, and each idle state's action points back to itself.
 */
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;

public class CofMiniChefController : MonoBehaviour {
    [SerializeField]
    private float ChefHeight = 900f;

    private StateManager stateManager;
    private SkeletonGraphic skeletonGraphic;
    private RectTransform rectTransform;

    // start states
    private MiniChefState startEnterState;
    private MiniChefState startIdleState;

    // claim states
    private MiniChefState claimEnterState;
    private MiniChefState claimIdleState;

    // animation players
    private SequenceAnimationPlayer startEnterStateAnimationPlayer;
    private SequenceAnimationPlayer startIdleStateAnimationPlayer;

    // others
    private CofClaimMiniChefAnimationsController cofClaimMiniChefAnimationsController;

    // resizing chef to be of default height of 900.
    private void Awake() {
        rectTransform = GetComponent<RectTransform>();
        float height = rectTransform.rect.height;
        // Example: a rect 450 units tall gives a scale of 0.5 on x and y.
        float scaleFactor = height / ChefHeight;
        rectTransform.localScale = new Vector3(scaleFactor, scaleFactor, 1f);
    }
    
    public void StartCofMiniChefSetup() {
        InitializeMiniChefVariables();
        SetupStartMiniChefAnimationPlayers();
        SetupMiniChefStates();
        cofClaimMiniChefAnimationsController = new CofClaimMiniChefAnimationsController(skeletonGraphic);
    }

    private void InitializeMiniChefVariables() {
        stateManager = new StateManager();
        skeletonGraphic = GetComponent<SkeletonGraphic>();
    }

    private void SetupStartMiniChefAnimationPlayers() {
        startEnterStateAnimationPlayer = new SequenceAnimationPlayer(skeletonGraphic);
        startEnterStateAnimationPlayer.AddAnimation(MiniChefConstants.StandardCofTutorialStartAnimationName, () => 1);
        startIdleStateAnimationPlayer = new SequenceAnimationPlayer(skeletonGraphic);
        // Random.Range with ints excludes the upper bound, so the loop count is 1 to 3 and is
        // drawn again on every read. The action animation follows once.
        startIdleStateAnimationPlayer.AddAnimation(MiniChefConstants.StandardCofTutorialLoopAnimationName, () => Random.Range(1, 4));
        startIdleStateAnimationPlayer.AddAnimation(MiniChefConstants.StandardCofTutorialActionAnimationName, () => 1);
    }

    private void SetupMiniChefStates() {
        startEnterState = new MiniChefState(this, () => GoToState(startIdleState), startEnterStateAnimationPlayer);
        startIdleState = new MiniChefState(this, () => GoToState(startIdleState), startIdleStateAnimationPlayer);

        // The claim states start with empty players, which ClaimCofMiniChefStart replaces for the
        // chosen level.
        claimEnterState = new MiniChefState(this, () => GoToState(claimIdleState), new SequenceAnimationPlayer(skeletonGraphic));
        claimIdleState = new MiniChefState(this, () => GoToState(claimIdleState), new SequenceAnimationPlayer(skeletonGraphic));
    }

    public void ClaimCofMiniChefStart(CofMiniChefClaimLevel claimLevel) {
        gameObject.SetActive(true);
        // Must be called before CofMiniChefReactOnNewItem, or the claim states still hold the
        // empty players.
        claimEnterState.SwapAnimationPlayer(cofClaimMiniChefAnimationsController.GetClaimAnimationPlayer(claimLevel));
        claimIdleState.SwapAnimationPlayer(cofClaimMiniChefAnimationsController.GetIdleAnimationPlayer(claimLevel));
    }

    public void CofShowMiniChef() {
        gameObject.SetActive(true);
        GoToState(startEnterState);
    }

    public void CofMiniChefReactOnNewItem() {
        GoToState(claimEnterState);
    }

    public void CofHideMiniChef() {
        gameObject.SetActive(false);
    }

    private void GoToState(BaseState<CofMiniChefController> state) {
        // Every transition goes through this assignment to the state manager.
        stateManager.CurrentState = state;
    }
}
