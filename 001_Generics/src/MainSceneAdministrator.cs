/*
 * Loads the persistent store as a coroutine and relays the store's progress values into this
 * object's progress stream only while that load runs. The store has to be injected before Load is
 * called.
 */
using System.Collections;
using UnityEngine;
using Zenject;
using UniRx;
using System;

public class MainSceneAdministrator: MonoBehaviour, ILoadable, ILoader
{
    private Subject<float> loadingProgressSubject = new Subject<float>();
    private Subject<SceneLoadingState> loadingStateSubject = new Subject<SceneLoadingState>();

    private PersistentStore persistentStore;

    public IObservable<float> LoadingProgressStream { get { return loadingProgressSubject.AsObservable(); } }
    public IObservable<SceneLoadingState> LoadingStateStream { get { return loadingStateSubject.AsObservable(); } }

    [Inject]
    public void ConstructWithInjection(PersistentStore persistentStore)
    {
        this.persistentStore = persistentStore;
    }

    public IEnumerator Load()
    {
        var progressSubscription = persistentStore.LoadingProgressStream.Subscribe(loadingProgressSubject.OnNext);
        yield return persistentStore.Load();
        // After disposal, progress that the store emits later is no longer forwarded.
        progressSubscription.Dispose();
    }
}
