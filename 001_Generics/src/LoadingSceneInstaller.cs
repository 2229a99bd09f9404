/*
 * Binds one eagerly created ServerCommunication and exposes the scene's loading screen
 * administrator as the single ILoader.
 */
using Zenject;
using UnityEngine;

public class LoadingSceneInstaller : MonoInstaller
{
    [SerializeField] private LoadingScreenAdministrator loadingScreenAdministrator;

    public override void InstallBindings()
    {
        Container.Bind<ServerCommunication>().AsSingle().NonLazy();
        Container.BindInstance<ILoader>(loadingScreenAdministrator).AsSingle().NonLazy();
    }
}
