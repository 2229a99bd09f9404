/*
 * Acts as a loading screen for moving to the main scene. On Start it plays the travel animation;
 * the first sky-opacity event reloads the main scene through ScenesManagementCenter, then the
 * plane moves in and the animation finishes after serialized delays. One subscription field is
 * reused for the enter and exit phases. Listeners see Showing, Loading and Hidden in that order,
 * and the travel scene is unloaded at the end.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TravelSceneAdministrator : MonoBehaviour, ILoadingScreen
{
    [SerializeField]
    private TravelAnimation travelAnimation;
    [SerializeField]
    private float planeEnterDelay = 0.5f;
    [SerializeField]
    private float planeExitDelay = 4f;

    private readonly Subject<LoadingScreenState> loadingScreenStateSubject = new Subject<LoadingScreenState>();

    private ScenesManagementCenter scenesManagementCenter;
    private IDisposable skyOpacityChangeSubscription;

    public IObservable<LoadingScreenState> LoadingScreenStateStream => loadingScreenStateSubject.AsObservable();

    [Zenject.Inject]
    public void ConstructWithInjection(ScenesManagementCenter scenesManagementCenter)
    {
        this.scenesManagementCenter = scenesManagementCenter;
    }

    private void Start()
    {
        ShowLoadingScreen();
    }

    public void ShowLoadingScreen()
    {
        loadingScreenStateSubject.OnNext(LoadingScreenState.Showing);

        skyOpacityChangeSubscription = travelAnimation.SkyOpacityChangeStream.Subscribe((_) =>
        {
            OnTravelAnimationEnterSkyOpacityChange();
        });
        travelAnimation.StartTravelAnimation();
    }

    private void OnTravelAnimationEnterSkyOpacityChange()
    {
        // Disposed on the first event so later sky-opacity events cannot start SwitchScenes again.
        skyOpacityChangeSubscription.Dispose();
        loadingScreenStateSubject.OnNext(LoadingScreenState.Loading);

        StartCoroutine(SwitchScenes());
    }

    private IEnumerator SwitchScenes()
    {
        // Each yield waits for the returned coroutine, so loading starts only after the unload
        // finishes.
        yield return scenesManagementCenter.UnloadSceneAsync(Scenes.MainSceneName);
        yield return scenesManagementCenter.LoadSceneAsync(Scenes.MainSceneName);

        // With the defaults, the plane moves in 0.5 s after loading ends and hiding starts 4 s
        // later, 4.5 s in total.
        yield return new WaitForSeconds(planeEnterDelay);
        travelAnimation.MovePlaneIn();

        yield return new WaitForSeconds(planeExitDelay);
        HideLoadingScreen();
    }

    public void HideLoadingScreen()
    {
        // Overwrites the field, which now holds the exit-phase subscription.
        skyOpacityChangeSubscription = travelAnimation.SkyOpacityChangeStream.Subscribe((_) =>
        {
            OnTravelAnimationFinish();
        });
        travelAnimation.FinishTravelAnimation();
    }

    private void OnTravelAnimationFinish()
    {
        loadingScreenStateSubject.OnNext(LoadingScreenState.Hidden);
        scenesManagementCenter.UnloadSceneAsync(Scenes.TravelSceneName);
    }
}
