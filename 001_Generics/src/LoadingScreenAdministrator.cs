/*
 * Runs the loading-screen sequence as a coroutine. While the server communication loads, its
 * progress values are relayed into this object's own progress stream. The main scene is then
 * loaded additively, and the loading scene is unloaded once the scene manager reports that the
 * main scene has loaded. The injection method has to run before Load, because Load uses all three
 * injected dependencies.
 */
using System.Collections;
using UnityEngine.SceneManagement;
using Zenject;
using UniRx;
using UnityEngine;
using System;

public class LoadingScreenAdministrator: MonoBehaviour, ILoadable, ILoader
{
    private Subject<float> loadingProgressSubject = new Subject<float>();
    private Subject<SceneLoadingState> loadingStateSubject = new Subject<SceneLoadingState>();

    private System.IDisposable mainSceneLoadedSubscription;

    private IScenesManagementCenter scenesManagementCenter;
    private ServerCommunication serverCommunication;
    private UserValidation userValidation;

    public IObservable<float> LoadingProgressStream { get { return loadingProgressSubject.AsObservable(); } }
    public IObservable<SceneLoadingState> LoadingStateStream { get { return loadingStateSubject.AsObservable(); } }

    [Inject]
    public void ConstructWithInjection(ServerCommunication serverCommunication, IScenesManagementCenter scenesManagementCenter, UserValidation userValidation)
    {
        this.serverCommunication = serverCommunication;
        this.scenesManagementCenter = scenesManagementCenter;
        this.userValidation = userValidation;
    }

    public IEnumerator Load()
    {
        var progressSubscription = serverCommunication.LoadingProgressStream.Subscribe(loadingProgressSubject.OnNext);
        yield return serverCommunication.Load();
        // Disposing here stops the relay once the server load has finished, so later progress from
        // that source no longer reaches this stream.
        progressSubscription.Dispose();

        // The subscription is made before the load starts, so a load report for the main scene
        // raised right away is still caught. The filter ignores reports for any other scene.
        mainSceneLoadedSubscription = scenesManagementCenter.SceneLoadedStream.Where(x => x == Scenes.MainSceneName).Subscribe((a) => UnloadLoadingScreen());
        scenesManagementCenter.LoadSceneAsync(Scenes.MainSceneName, LoadSceneMode.Additive);

        yield break;
    }

    private void UnloadLoadingScreen()
    {
        // Disposing first ends the subscription, so a repeated main-scene report cannot ask to
        // unload the loading scene a second time.
        mainSceneLoadedSubscription.Dispose();
        scenesManagementCenter.UnloadSceneAsync(Scenes.LoadingScene);
    }
}
