/*
 * Loads and unloads Unity scenes through coroutines and reports on three UniRx streams: a loading
 * state, the name of each scene that finishes loading, and a float load progress. LoadSceneAsync
 * unloads a scene of the same name if one is found, loads the new scene and makes it active, then
 * finds the first ILoadable in the last scene and waits on its Load while forwarding its progress.
 * The injected timer is read during that data phase, so injection must happen before any load
 * starts. Subscriptions added through AddToDisposables are held until the next unload.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScenesManagementCenter : MonoBehaviour, IScenesManagementCenter
{
    private readonly Subject<SceneLoadingState> loadingStateSubject = new Subject<SceneLoadingState>();
    private readonly Subject<string> sceneLoadedSubject = new Subject<string>();
    private readonly Subject<float> loadingProgressSubject = new Subject<float>();
    private readonly DisposeBag disposableBag = new DisposeBag();

    private IInternalTimer internalTimer;

    public IObservable<SceneLoadingState> LoadingStateStream => loadingStateSubject.AsObservable();
    public IObservable<string> SceneLoadedStream => sceneLoadedSubject.AsObservable();
    public IObservable<float> LoadingProgressStream => loadingProgressSubject.AsObservable();

    [Zenject.Inject]
    public void ConstructWithInjection(IInternalTimer internalTimer)
    {
        this.internalTimer = internalTimer;
    }

    public void LoadFirstScene()
    {
        // Runs only the data phase on whatever scene is last in the list, with no loading state
        // events.
        StartCoroutine(LoadSceneData());
    }

    public Coroutine UnloadSceneAsync(string sceneName)
    {
        return StartCoroutine(UnloadSceneAsyncCoroutine(sceneName));
    }

    private IEnumerator UnloadSceneAsyncCoroutine(string sceneName)
    {
        loadingStateSubject.OnNext(SceneLoadingState.Unloaded);
        yield return SceneManager.UnloadSceneAsync(sceneName);
        // Every unload clears all subscriptions added through AddToDisposables, not only those
        // tied to the unloaded scene.
        disposableBag.ClearDisposables();
    }

    private T FindInNewScene<T>()
    {
        // Treats the last scene in the manager's list as the new one and checks root objects in
        // order; the first GetComponentInChildren hit wins, else default(T) is returned.
        var scene = SceneManager.GetSceneAt(SceneManager.sceneCount - 1);
        var component = default(T);

        for (var i = 0; i < scene.GetRootGameObjects().Length; i++)
        {
            component = scene.GetRootGameObjects()[i].GetComponentInChildren<T>();
            if (component != null)
            {
                break;
            }
        }

        return component;
    }

    public void AddToDisposables(IDisposable disposable)
    {
        disposableBag.AddDisposable(disposable);
    }

    public Coroutine LoadSceneAsync(string sceneName, LoadSceneMode loadSceneMode = LoadSceneMode.Additive)
    {
        // StartCoroutine runs the coroutine up to its first yield, so subscribers see Initialized
        // and then InProgress before this method returns.
        loadingStateSubject.OnNext(SceneLoadingState.Initialized);
        return StartCoroutine(LoadSceneAsyncCoroutine(sceneName, loadSceneMode));
    }

    private IEnumerator LoadSceneAsyncCoroutine(string sceneName, LoadSceneMode loadSceneMode)
    {
        loadingStateSubject.OnNext(SceneLoadingState.InProgress);

        // Unloads first only when the lookup yields a non-null name, so reloading a loaded scene
        // replaces it instead of adding a copy.
        if (SceneManager.GetSceneByName(sceneName).name != null)
        {
            yield return UnloadSceneAsync(sceneName);
        }

        yield return StartCoroutine(LoadSceneObject(sceneName, loadSceneMode));
        yield return StartCoroutine(LoadSceneData());

        loadingStateSubject.OnNext(SceneLoadingState.Finished);
        sceneLoadedSubject.OnNext(sceneName);
    }

    private IEnumerator LoadSceneObject(string sceneName, LoadSceneMode loadSceneMode)
    {
        var asyncLoad = SceneManager.LoadSceneAsync(sceneName, loadSceneMode);

        // Emits the progress once per frame until it equals exactly 1.
        while (asyncLoad.progress.Equals(1f) == false)
        {
            loadingProgressSubject.OnNext(asyncLoad.progress);
            yield return null;
        }

        SceneManager.SetActiveScene(SceneManager.GetSceneByName(sceneName));
        // Sends the final progress value, which the loop exits without emitting.
        loadingProgressSubject.OnNext(asyncLoad.progress);
    }

    private IEnumerator LoadSceneData()
    {
        var element = FindInNewScene<ILoadable>();
        if (element == null)
        {
            // With no ILoadable found, waits one frame and ends without any timer fetch or Load.
            yield return null;
            yield break;
        }

        IDisposable subscription = null;
        subscription = element.LoadingProgressStream.Subscribe(loadingProgressSubject.OnNext);
        // Fetches server time only while GameLoadDate is still default, and waits for it before
        // Load runs.
        if (internalTimer.GameLoadDate == default(DateTime))
        {
            yield return internalTimer.FetchDateTimeFromServer().ToYieldInstruction();
        }

        yield return element.Load();
        // The forwarding subscription lives only for the duration of Load.
        subscription?.Dispose();
        yield return Disposable.Empty;
    }
}
