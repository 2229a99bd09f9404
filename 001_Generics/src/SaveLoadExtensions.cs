using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Reads and writes save files; LoadBinarySaveWithMigations reads from the Saves folder, migrating the file
/// first when saveInfo names an older version.
/// </summary>
public static class SaveLoadExtensions {
    const string SaveVersionFileName = "saveInfo";

    public static T LoadBinarySaveWithMigations<T>(string fileName, List<MigrationData> migrations) {
        return new GameSaveLoader<T>(new MigrationSupervisor(migrations)).LoadGameSave(
            SavePaths.GetPathForSaveFile(SaveVersionFileName), ConfigData.RequiredSaveVersionName,
            SavePaths.GetPathForSaveFile(fileName));
    }

    public static void SaveToBinary(this object objectToSave, string directory, string fileName) {
        Directory.CreateDirectory(directory);
        BinarySerializerFactory.Serializer(directory).SaveFile(fileName, objectToSave);
    }

    public static void SaveToJson(object objectToSave, string directory, string fileName) {
        Directory.CreateDirectory(directory);
        File.WriteAllText(Path.Combine(directory, fileName), JsonUtility.ToJson(objectToSave));
    }

    public static T LoadBinary<T>(this string directory, string fileName) {
        return BinarySerializerFactory.Serializer(directory).LoadFile<T>(fileName);
    }

    /// <summary>
    /// Moves a file kept beside the data files by older builds into the Saves folder, unless Saves already has it.
    /// </summary>
    public static void TemporaryMoveFilesFromDataToSave(string fileName) {
        string oldPath = Path.Combine(Application.persistentDataPath, fileName);
        string newPath = SavePaths.GetPathForSaveFile(fileName);

        if (!File.Exists(oldPath) || File.Exists(newPath)) {
            return;
        }

        Directory.CreateDirectory(SavePaths.SavesDirectoryPath);
        File.Move(oldPath, newPath);
    }
}
