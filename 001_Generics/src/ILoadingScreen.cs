using System;

public interface ILoadingScreen
{
    IObservable<LoadingScreenState> LoadingScreenStateStream { get; }

    void ShowLoadingScreen();
    void HideLoadingScreen();
}
