using System;

public interface ILoader
{
    IObservable<float> LoadingProgressStream { get; }
    IObservable<SceneLoadingState> LoadingStateStream { get; }
}
