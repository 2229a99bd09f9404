using System;
using System.IO;
using UnityEngine;

// dotnet run --project host -- [frames] [persistent data folder]: starts the game and runs that many frames.
public static class Program
{
    static void Dump(Transform t, int d) { if (d > 3) return; Console.WriteLine(new string(' ', d*2) + t.name + " [" + string.Join(",", Array.ConvertAll(t.gameObject.GetComponents<Component>(), c => c.GetType().Name)) + "]"); foreach (Transform c in t) Dump(c, d + 1); }
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 4000;
        string data = args.Length > 1 ? args[1] : Path.Combine(Environment.CurrentDirectory, "persistent");
        GameStart.Begin(Path.GetFullPath(data));
        Engine.RunFrames(frames);
        for (int i = 0; i < UnityEngine.SceneManagement.SceneManager.sceneCount; i++) { var sc = UnityEngine.SceneManagement.SceneManager.GetSceneAt(i); Console.WriteLine("DIAG scene " + sc.name); foreach (var r in sc.GetRootGameObjects()) Dump(r.transform, 1); }
        Debug.Log("Host: ran " + frames + " frames, game time " + Time.time + " s, data in " + Engine.PersistentDataPath);
        GameStart.End();
        return 0;
    }
}
