/*
 * Builds the save folder paths once, on first use, from Unity's persistent data path: a Saves
 * folder with Temp and Backup folders inside it.
 */
using UnityEngine;

public static class SavePaths {
    private static readonly string saveDirectoryPath;
    private static readonly string tempSavesDirectoryPath;
    private static readonly string backupSavesDirectoryPath;

    static SavePaths() {
        saveDirectoryPath = Application.persistentDataPath + "/Saves";
        tempSavesDirectoryPath = saveDirectoryPath + "/Temp";
        backupSavesDirectoryPath = saveDirectoryPath + "/Backup";
    }

    public static string SavesDirectoryPath {
        get { return saveDirectoryPath; }
    }

    public static string TempSavesDirectoryPath {
        get { return tempSavesDirectoryPath; }
    }

    public static string BackupSavesDirectoryPath {
        get { return backupSavesDirectoryPath; }
    }

    /// <summary>
    /// Joins with "/" and checks nothing, so "slot1.dat" becomes the persistent path followed by
    /// "/Saves/slot1.dat".
    /// </summary>
    public static string GetPathForSaveFile(string fileName) {
        return saveDirectoryPath + "/" + fileName;
    }
}
