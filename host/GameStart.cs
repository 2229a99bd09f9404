using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

// What the Unity project holds beside the scripts: the scenes' root objects and the prefabs that carry an
// installer. Every other serialized reference is a blank placeholder made by the engine stand-in.
public static class GameStart
{
    // Starts the server stand-in, points the game's server host at it and loads LoadingScene, as Unity
    // does with build scene 0. The frames are run by the caller.
    public static void Begin(string persistentDataPath)
    {
        Engine.Reset();
        Engine.PersistentDataPath = persistentDataPath;
        Directory.CreateDirectory(persistentDataPath);
        string server = GameServerStandIn.GameServer.Start(Path.Combine(Engine.ResourcesRoot, "..", "Rules"));
        Engine.HostRedirects[new Uri(ConfigData.BaseUrl).Host] = server;

        Engine.RegisterPrefab("ProjectContext", go => { go.AddComponent<ProjectContext>(); go.AddComponent<ProjectInstaller>(); });
        Engine.RegisterPrefab("Tutorial/Tutorial", go => { go.AddComponent<GameObjectContext>(); go.AddComponent<TutorialFacadeInstaller>(); });
        Engine.RegisterScene("LoadingScene", () => SceneContextWith<LoadingSceneInstaller>());
        Engine.RegisterScene("MainScene", () =>
        {
            new GameObject("MainSceneAdministrator").AddComponent<MainSceneAdministrator>();
            SceneContextWith<MainSceneInstaller>();
        });
        Engine.RegisterScene("TravelScene", () => new GameObject("TravelSceneAdministrator").AddComponent<TravelSceneAdministrator>());
        SceneManager.LoadScene("LoadingScene");
    }

    public static void End()
    {
        GameServerStandIn.GameServer.Stop();
    }

    // The installer's scene objects (its serialized fields) are the engine's placeholders below it.
    static void SceneContextWith<T>() where T : MonoInstaller
    {
        var root = new GameObject("SceneContext");
        root.AddComponent<SceneContext>();
        root.AddComponent<T>();
    }
}
