/*
 * Feeds the chefery level from CheferyManager into the arrow's state machine and publishes loading
 * progress while in the loading state.
 */
using UniRx;

public class CheferyLevelArrowViewModel : ArrowViewModel
{
    private CheferyManager cheferyManager;
    public double CurrentCheferyLevel { get; private set; }

    public CheferyLevelArrowViewModel(CheferyManager cheferyManager)
    {
        this.cheferyManager = cheferyManager;
        // Every level change re-runs the current state, so the arrow switches as soon as the level
        // crosses the target.
        cheferyManager.CheferyLevelChangedStream.Subscribe((level) => UpdateCheferyLevel(level));
        loadingState = new CheferyLevelLoadingState(this, GoToReadyState);
        readyState = new CheferyLevelReadyState(this, GoToLoadingState);
    }

    public override void SetTargetValue(double targetValue)
    {
        base.SetTargetValue(targetValue);
        // Evaluates the current level at once instead of waiting for the next change.
        UpdateCheferyLevel(cheferyManager.CheferyLevel);
    }

    private void UpdateCheferyLevel(double currentCheferyLevel)
    {
        CurrentCheferyLevel = currentCheferyLevel;
        stateManager.UpdateStateManager();

        if (stateManager.CurrentState.Equals(loadingState))
        {
            arrowLoadingProgressChange.OnNext(loadingState.LoadingProgress);
        }
    }
}
