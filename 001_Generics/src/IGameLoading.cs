using UniRx;

/// <summary>
/// Signals that saved data has finished loading.
/// </summary>
public interface IGameLoading
{
    IObservable<Unit> DataLoadingFinishedStream { get; }
}
