using System;
using System.IO;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;
using Xunit;

// Starts the game as the host does (GameStart.Begin), runs frames until the main scene is up, and ends it on Dispose.
// Use it inside [Collection("Engine")]: the engine is one per process.
public sealed class GameRun : IDisposable
{
    public const int MaxStartFrames = 1000;
    static string folder;

    // The persistent folder of every run: SavePaths keeps the first one it sees, so all runs share it.
    public static string Folder
    {
        get
        {
            if (folder != null) return folder;
            Engine.PersistentDataPath = Path.Combine(Path.GetTempPath(), "game-run-" + Guid.NewGuid().ToString("N"));
            var root = Path.GetDirectoryName(SavePaths.SavesDirectoryPath);
            if (!root.StartsWith(Path.GetTempPath())) throw new InvalidOperationException("SavePaths points outside the temp folder: " + root);
            return folder = root;
        }
    }

    public DiContainer Container { get; }   // MainScene's SceneContext container
    public int StartFrames { get; }         // frames the start took

    // A fresh install (the folder wiped), or with keepData the start on what the last run left.
    public static GameRun Start(bool keepData = false) => new GameRun(keepData);

    GameRun(bool keepData)
    {
        if (!keepData) WipeFolder();
        string firstError = null;
        Application.LogCallback onLog = (message, stack, type) => { if (type == LogType.Error || type == LogType.Exception) firstError = firstError ?? message; };
        Application.logMessageReceived += onLog;
        GameStart.Begin(Folder);
        var main = NextMainScene(null, "LoadingScene", MaxStartFrames);
        Application.logMessageReceived -= onLog;
        StartFrames = Time.frameCount;
        if (main == null)
        {
            Dispose();
            throw new TimeoutException("The main scene was not up after " + MaxStartFrames + " frames; first error: " + firstError);
        }
        Container = main;
    }

    // Frames until a main scene other than the previous one has loaded its data and the scene left is gone; null if not within maxFrames.
    public static DiContainer NextMainScene(DiContainer previous, string goneScene, int maxFrames)
    {
        DiContainer main = null;
        bool loaded = false;
        bool up = Engine.RunUntil(() =>
        {
            var scene = SceneManager.GetSceneByName("MainScene");
            var context = scene.isLoaded ? scene.GetRootGameObjects().SelectMany(g => g.GetComponents<SceneContext>()).FirstOrDefault() : null;
            if (main == null && context?.Container != null && context.Container != previous)
            {
                main = context.Container;
                main.Resolve<PersistentStore>().DataLoadingFinishedStream.Subscribe(_ => loaded = true);
            }
            return loaded && !SceneManager.GetSceneByName(goneScene).isLoaded;
        }, maxFrames);
        return up ? main : null;
    }

    public static void WipeFolder()
    {
        if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
    }

    // The chefery cell's upgrade (CheferyCellViewModel's transaction), paid with coins added for it.
    public static void UpgradeChefery(DiContainer c)
    {
        var chefery = c.Resolve<CheferyManager>();
        c.Resolve<IBank>().AddCoins(chefery.CheferyUpgradePrice);
        c.Resolve<ITransactionHandler>().MakeTransaction(new TransactionItemData(new InGamePrice("CheferyLevelUpgrade", Currency.coins, chefery.CheferyUpgradePrice), string.Empty, null, TransactionSource.Menu));
        Engine.RunFrames(2);
    }

    // The first customization, which a new game opens, finished with the default look.
    public void FinishFirstCustomization()
    {
        var customization = Resolve<GUIController>().CustomizationCanvasViewModel;
        Assert.True(RunUntil(() => customization.IsActive, 300), "no first customization");
        customization.CreateViewModelForFinishButton().OnTap();
    }

    public T Resolve<T>() => Container.Resolve<T>();
    // A tap on a button inside a frame, where the event system delivers it: what it starts on tasks continues on the main thread.
    public void Tap(ReactiveButtonViewModel button) => Engine.DeliverInput(button.OnTap);
    public void RunFrames(int count) => Engine.RunFrames(count);
    public bool RunUntil(Func<bool> done, int maxFrames) => Engine.RunUntil(done, maxFrames);
    public string SavesFolder => SavePaths.SavesDirectoryPath;

    public void Dispose()
    {
        GameStart.End();
        Engine.Reset();
    }
}
