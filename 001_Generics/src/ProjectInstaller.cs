/*
 * Declares the project-wide bindings for the dependency container. Most services are registered as
 * single, non-lazy instances, so each one is built when the container initializes rather than on
 * first request. Some are components on new game objects or on instantiated serialized prefabs.
 */
using System.Diagnostics;
using UnityEngine;
using Zenject;
using UniRx;

public class ProjectInstaller : MonoInstaller
{
    [SerializeField]
    private GameObject settingsPrefab;
    [SerializeField]
    private GameObject gameSystemPopups;

    public override void InstallBindings()
    {
        // The same started stopwatch instance is given to everything that resolves Stopwatch, so
        // its elapsed time counts from the moment project binding began.
        Stopwatch stopwatch = new Stopwatch();
        Container.Bind<Stopwatch>().FromInstance(stopwatch);

        stopwatch.Start();

        Container.Bind<GameSystemPopups>().FromComponentInNewPrefab(gameSystemPopups).AsSingle().NonLazy();
        // The serializer is created right away from the persistent data path with a null second
        // argument, and that one instance is bound.
        Container.Bind<IBinarySerializer>().To<IBinarySerializer>().FromInstance(BinarySerializerFactory.Serializer(Application.persistentDataPath, null)).AsSingle().NonLazy();

        Container.Bind<InstallationInfo>().AsSingle().NonLazy();
        Container.Bind<MigrationValidation>().AsSingle().NonLazy();
        Container.Bind<UserSecurity>().AsSingle().NonLazy();
        Container.Bind<IDirectoryWrapper>().To<DirectoryWrapper>().AsSingle().NonLazy();
        // Both interfaces resolve to a single shared SaveFilesValidator instance.
        Container.Bind<ISaveFilesValidator, ISaveFilesPersistor>().To<SaveFilesValidator>().AsSingle().NonLazy();
        Container.Bind<ITimeToolsTimeAdapter>().To<TimeToolsTimeAdapter>().AsSingle().NonLazy();
        Container.Bind<IInternalTimer>().To<InternalTimer>().AsSingle().NonLazy();
        // The scene manager is a component on its own new game object. It can be resolved both as
        // the concrete type and through IScenesManagementCenter, which is how the scene
        // administrators receive it.
        Container.Bind<ScenesManagementCenter, IScenesManagementCenter>().To<ScenesManagementCenter>().FromNewComponentOnNewGameObject().AsSingle().NonLazy();
        Container.Bind<CloudSaveSynchronization>().AsSingle().NonLazy();
        Container.Bind<FirebaseImpl>().AsSingle().NonLazy();
        Container.Bind<IChefRoyaleSettings>().To<ChefRoyaleSettings>().FromComponentInNewPrefab(settingsPrefab).AsSingle().NonLazy();
        Container.Bind<AudioSettingsMediator>().FromNew().AsSingle().NonLazy();
        Container.Bind<ProjectInitializer>().FromNew().AsSingle().NonLazy();

        Container.Bind<UserValidation>().AsSingle().NonLazy();

        // BindInterfacesAndSelfTo binds every interface the class implements, plus the class
        // itself, to one instance.
        Container.BindInterfacesAndSelfTo<ResourcesLoader>().AsSingle().NonLazy();
        Container.BindInterfacesAndSelfTo<ScriptLocalizationAdapter>().AsSingle().NonLazy();
        Container.Bind<IPlatformSourcing>().To<PlatformSourcing>().AsSingle().NonLazy();
        Container.Bind<IReachability>().To<Reachability>().FromNewComponentOnNewGameObject().AsSingle().NonLazy();
        Container.BindInterfacesAndSelfTo<AudioManager>().FromNewComponentOnNewGameObject().AsSingle().NonLazy();
        Container.Bind<AudioListener>().FromNewComponentOnNewGameObject().WithGameObjectName("AudioListener").AsSingle().NonLazy();

        Container.Bind<IProductDataFetcher>().To<ProductDataFetcher>().AsSingle().NonLazy();
        Container.Bind<IConfigurationBuilderAdapter>().To<ConfigurationBuilderAdapter>().AsSingle().NonLazy();
        Container.Bind<IInAppPurchaserAdaptersBuilder>().To<InAppPurchaserAdaptersBuilder>().AsSingle().NonLazy();
        Container.Bind<InAppPurchaser>().AsSingle().NonLazy();

        Container.Bind<GameRoot>().AsSingle().NonLazy();

        // Queues the already-bound stopwatch instance so the container injects it when it
        // initializes.
        Container.QueueForInject(stopwatch);
    }
}
