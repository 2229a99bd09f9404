/*
 * Loading state for the coins arrow.
 */
using UnityEngine.Events;

public class CoinsLoadingState : LoadingState
{
    private CoinsArrowViewModel coinsArrowViewModel;

    public CoinsLoadingState(CoinsArrowViewModel parent, UnityAction onStateExitAction) : base(parent, onStateExitAction)
    {
        coinsArrowViewModel = parent;
    }

    public override void OnUpdate()
    {
        // Progress is coins over the target, passed through Clamp01. For example, 50 of 200 gives
        // 0.25, and 200 or more reaches 1 and calls the exit action to ready.
        LoadingProgress = (coinsArrowViewModel.CurrentCoinsAmount / targetValue).Clamp01();

        if (LoadingProgress >= 1)
        {
            onStateExitAction.Invoke();
        }
    }

    public override void OnExit()
    {
    }
}
