/// <summary>
/// Holds one IState. Assigning CurrentState exits the old state, then enters the new one, and null
/// is allowed.
/// </summary>
public class StateManager
{
    private IState currentState;
    public IState CurrentState
    {
        get => currentState;
        set
        {
            CurrentState?.OnExit();
            currentState = value;
            CurrentState?.OnEnter();
        }
    }
    
    public StateManager()
    {
       
    }

    public void UpdateStateManager()
    {
        CurrentState?.OnUpdate();
    }
}
