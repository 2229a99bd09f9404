/// <summary>
/// Base state holding its owning TParent for subclasses, with empty enter, update and exit hooks to
/// override.
/// </summary>
public abstract class BaseState<TParent> : IState
{
    protected TParent parent;
    
    public BaseState(TParent parent)
    {
        this.parent = parent;
    }

    public virtual void OnEnter()
    {
       
    }

    public virtual void OnUpdate()
    {
       
    }

    public virtual void OnExit()
    {
       
    }
}
