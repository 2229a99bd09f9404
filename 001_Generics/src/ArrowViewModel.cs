/*
 * Holds a target value and a two-state machine for an arrow, loading and ready, and publishes the
 * loaded flag and the loading progress as observables. Subclasses create both states.
 * SetTargetValue records the target and forces loading. Each state switch emits false or true, and
 * TickStateManager advances whichever state is current.
 */
using System;
using UniRx;

public abstract class ArrowViewModel
{
    protected StateManager stateManager;

    protected LoadingState loadingState;
    protected ReadyState readyState;

    protected Subject<bool> arrowLoaded = new Subject<bool>();
    protected Subject<double> arrowLoadingProgressChange = new Subject<double>();

    public double TargetValue { get; private set; }

    public IObservable<bool> ArrowLoadedStream => arrowLoaded.AsObservable();
    public IObservable<double> ArrowLoadingProgressChangeStream => arrowLoadingProgressChange.AsObservable();

    public bool IsInReadyState => stateManager != null ? stateManager.CurrentState is ReadyState : false;

    protected ArrowViewModel()
    {
        stateManager = new StateManager();
    }

    /// <summary>
    /// Subclasses override this to re-evaluate with their current amount right after entering
    /// loading.
    /// </summary>
    public virtual void SetTargetValue(double targetValue)
    {
        TargetValue = targetValue;
        GoToLoadingState();
    }

    protected void GoToReadyState()
    {
        stateManager.CurrentState = readyState;
        arrowLoaded.OnNext(true);
    }

    protected void GoToLoadingState()
    {
        stateManager.CurrentState = loadingState;
        arrowLoaded.OnNext(false);
    }

    public void TickStateManager()
    {
        stateManager.UpdateStateManager();
    }
}
