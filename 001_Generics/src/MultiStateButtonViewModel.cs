using System;
using UniRx;

/// <summary>
/// A button with numbered looks; the state stream replays the current state.
/// </summary>
public class MultiStateButtonViewModel : ReactiveButtonViewModel
{
    private readonly BehaviorSubject<int> stateSubject;

    public MultiStateButtonViewModel(int currentStateIndex)
    {
        stateSubject = new BehaviorSubject<int>(currentStateIndex);
    }

    public int CurrentState { get { return stateSubject.Value; } }

    public IObservable<int> StateStream { get { return stateSubject.AsObservable(); } }

    public void SetState(int stateIndex)
    {
        stateSubject.OnNext(stateIndex);
    }
}
