/*
 * Ready state for the coins arrow: when coins fall below the target on an update, the exit action
 * returns the arrow to loading.
 */
using UnityEngine.Events;

public class CoinsReadyState : ReadyState
{
    private CoinsArrowViewModel coinsArrowViewModel;
    
    public CoinsReadyState(CoinsArrowViewModel parent, UnityAction onStateExitAction) : base(parent, onStateExitAction)
    {
        coinsArrowViewModel = parent;
    }

    public override void OnUpdate()
    {
        if (coinsArrowViewModel.CurrentCoinsAmount < targetValue)
        {
            onStateExitAction.Invoke();
        }
    }

    public override void OnExit()
    {
    }
}
