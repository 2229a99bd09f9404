/*
 * Loading state for the chefery level arrow.
 */
using UnityEngine.Events;

public class CheferyLevelLoadingState : LoadingState
{
    private CheferyLevelArrowViewModel cheferyLevelArrowViewModel;

    public CheferyLevelLoadingState(CheferyLevelArrowViewModel parent, UnityAction onStateExitAction) : base(parent, onStateExitAction)
    {
        cheferyLevelArrowViewModel = parent;
    }

    public override void OnUpdate()
    {
        // Progress is the level over the target, passed through Clamp01. For example, 3 of 4 gives
        // 0.75, and any level of 4 or more reaches 1 and calls the exit action, which moves to
        // ready.
        LoadingProgress = (cheferyLevelArrowViewModel.CurrentCheferyLevel / targetValue).Clamp01();

        if (LoadingProgress >= 1)
        {
            onStateExitAction.Invoke();
        }
    }

    public override void OnExit()
    {
    }
}
