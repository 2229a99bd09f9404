using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public interface IScenesManagementCenter
{
    IObservable<SceneLoadingState> LoadingStateStream { get; }
    IObservable<string> SceneLoadedStream { get; }
    IObservable<float> LoadingProgressStream { get; }

    void LoadFirstScene();
    /// <summary>
    /// Loading is additive unless another mode is passed, so already loaded scenes stay. The
    /// returned Coroutine can be yielded on.
    /// </summary>
    Coroutine LoadSceneAsync(string sceneName, LoadSceneMode loadSceneMode = LoadSceneMode.Additive);
    Coroutine UnloadSceneAsync(string sceneName);
    void AddToDisposables(IDisposable disposable);
}
