/*
 * Ready state for the chefery level arrow: on each update, a level below the target calls the exit
 * action, which drops the arrow back to loading.
 */
using UnityEngine.Events;

public class CheferyLevelReadyState : ReadyState
{
    private CheferyLevelArrowViewModel cheferyLevelArrowViewModel;

    public CheferyLevelReadyState(CheferyLevelArrowViewModel parent, UnityAction onStateExitAction) : base(parent, onStateExitAction)
    {
        cheferyLevelArrowViewModel = parent;
    }

    public override void OnUpdate()
    {
        if (cheferyLevelArrowViewModel.CurrentCheferyLevel < targetValue)
        {
            onStateExitAction.Invoke();
        }
    }

    public override void OnExit()
    {
    }
}
