using System;
using System.IO;
using System.Linq;
using UnityEngine;

// dotnet run --project host -- [frames] [persistent data folder]: starts the game and runs that many frames.
public static class Program
{
    public static int Main(string[] args)
    {
        // A non-integer first argument makes int.Parse throw; with no arguments, 4000 frames run.
        int frames = args.Length > 0 ? int.Parse(args[0]) : 4000;
        string data = args.Length > 1 ? args[1] : Path.Combine(Environment.CurrentDirectory, "persistent");
        // A relative folder is resolved against the current directory before the game starts.
        GameStart.Begin(Path.GetFullPath(data));
        Engine.RunFrames(frames);
        var saves = Path.Combine(Engine.PersistentDataPath, "Saves");
        // A missing Saves folder lists as empty instead of throwing.
        Debug.Log("Host: ran " + frames + " frames, game time " + Time.time + " s, active scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
            + ", data in " + Engine.PersistentDataPath + ", Saves/: " + string.Join(" ", Directory.Exists(saves) ? Directory.GetFiles(saves).Select(Path.GetFileName) : new string[0]));
        GameStart.End();
        return 0;
    }
}
