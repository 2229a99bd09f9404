/*
 * Chooses the tutorial bindings when the scene's container is installed. If the tutorial is
 * unfinished and enabled in configuration, it binds the full tutorial services, instantiates its
 * visual prefabs under the serialized parent transforms, and installs the step factories.
 * Otherwise it binds only an initializer that turns the tutorial off.
 */
using UnityEngine;
using Zenject;

public class TutorialFacadeInstaller : MonoInstaller
{
#pragma warning disable 649
    [SerializeField]
    private Transform screenDimmerRoot;
    [SerializeField]
    private Transform chefAnimatiorRoot;
    [SerializeField]
    private Transform tapIconRoot;
    [SerializeField]
    private Transform popupViewRoot;
#pragma warning restore 649

    public override void InstallBindings()
    {
        // This is resolved during binding, so ITutorialProgressManager must already be available
        // from this container or a parent container.
        var tutorialProgressManager = Container.Resolve<ITutorialProgressManager>();

        // Both checks must pass. For example, an unfinished tutorial whose configuration marks it
        // unavailable still takes the off branch.
        if(!tutorialProgressManager.IsTutorialCompleted && TutorialScriptableConfiguration.Instance.IsTutorialAvailable)
        {
            Container.Bind<ITutorialInitializer>().To<TutorialInitializer>().AsSingle().NonLazy();
            Container.Bind<ITutorial>().To<Tutorial>().FromNew().AsSingle().NonLazy();
            Container.Bind<ITutorialDataSource>().To<TutorialDataSource>().AsSingle().NonLazy();
            Container.Bind<ITutorialObjectFinder>().To<TutorialObjectFinder>().AsSingle().NonLazy();
            Container.Bind<ITutorialTimersPauser>().To<TutorialTimersPauser>().AsSingle().NonLazy();
            Container.Bind<TutorialPopupPositioner>().AsSingle().NonLazy();

            Container.Bind<TutorialChefPointerAPI>().AsSingle().NonLazy();
            Container.Bind<TutorialScreenDimmerAPI>().AsSingle().NonLazy();

            // Each prefab is loaded from a Resources path, and the listed component is taken from
            // the instantiated copy, which is parented under the given serialized transform.
            Container.Bind<ITutorialScreenDimmer>().To<TutorialScreenDimmer>().FromComponentInNewPrefabResource("Tutorial/ScreenDimmer").UnderTransform(screenDimmerRoot).AsSingle().NonLazy();
            Container.Bind<TutorialChefController>().FromComponentInNewPrefabResource("Tutorial/TutorialChef").UnderTransform(chefAnimatiorRoot).AsSingle().NonLazy();
            Container.Bind<Tap3xAnimationController>().FromComponentInNewPrefabResource("Tutorial/3xTapIcon").UnderTransform(tapIconRoot).AsSingle().NonLazy();
            // The swipe hand shares its parent transform with the tap icon.
            Container.Bind<SwipeHandAnimationController>().FromComponentInNewPrefabResource("Tutorial/SwipeHand").UnderTransform(tapIconRoot).AsSingle().NonLazy();
            Container.Bind<TutorialPopupView>().FromComponentInNewPrefabResource("Tutorial/TutorialPopup").UnderTransform(popupViewRoot).AsSingle().NonLazy();

            TutorialFactoryInstaller.Install(Container);
        }
        else
        {
            // Only the initializer is bound in this branch, so the other tutorial types above
            // cannot be resolved here.
            Container.Bind<ITutorialInitializer>().To<TutorialOffInitializer>().FromNew().AsSingle().NonLazy();
        }

    }
}
