/*
 * Loads a binary game save, migrating it first when a JSON version file names a different version
 * from the required one. The supervisor runs the migration and writes its results under the
 * migration folder. The loader then swaps the final result over the save, rewrites the version
 * file, deletes the migration folder and calls itself again. That second call finds matching
 * versions and deserializes the save.
 */
using System.IO;
using UnityEngine;

public class GameSaveLoader<T> {
    MigrationSupervisor migrationSupervisor;

    public GameSaveLoader(MigrationSupervisor migrationSupervisor) {
        this.migrationSupervisor = migrationSupervisor;
    }

    /// <summary>
    /// If either the version file or the save file is missing, this returns default(T) without
    /// reading anything.
    /// </summary>
    public T LoadGameSave(string pathToFileWithCurrentSaveVersion, string requiredSaveVersionName, string pathToCurrentGameSaveFile) {

        if (!File.Exists(pathToFileWithCurrentSaveVersion) || !File.Exists(pathToCurrentGameSaveFile)) {
            return default(T);
        }

        GameSaveVersion currentSaveVersion = JsonUtility.FromJson<GameSaveVersion>(File.ReadAllText(pathToFileWithCurrentSaveVersion));

        if (currentSaveVersion.Name != requiredSaveVersionName) {
            InitializeMigration(currentSaveVersion.Name, requiredSaveVersionName, pathToCurrentGameSaveFile);
            CommitMigration(pathToFileWithCurrentSaveVersion, requiredSaveVersionName, pathToCurrentGameSaveFile);

            // After CommitMigration the version file holds the required name, so this recursive
            // call goes straight to LoadFinalFile.
            return LoadGameSave(pathToFileWithCurrentSaveVersion, requiredSaveVersionName, pathToCurrentGameSaveFile);
        }

        return LoadFinalFile(pathToCurrentGameSaveFile);
    }

    private void InitializeMigration(string currentVersionName, string requiredVersionName, string pathToCurrentGameSaveFile) {
        migrationSupervisor.Migrate(currentVersionName, requiredVersionName, pathToCurrentGameSaveFile);
    }

    private void CommitMigration(string pathToFileWithCurrentSaveVersion, string requiredSaveVersionName, string pathToCurrentGameSaveFile) {
        // The final chain step always writes to the path built from the required version, so that
        // is where the migrated save is picked up.
        ReplaceCurrentSaveWithSaveAfterMigration(pathToCurrentGameSaveFile, MigrationsPaths.GetPathForMigrationVersion(requiredSaveVersionName));
        ReplaceCurrentSaveVersion(pathToFileWithCurrentSaveVersion, requiredSaveVersionName);
        DestroyMigrationDirectory();
    }

    private void ReplaceCurrentSaveWithSaveAfterMigration(string pathToFileBeforeMigration, string pathToFileAfterMigration) {
        // File.Replace moves the migrated file over the current save and keeps the old save at the
        // same path with "Backup" appended, e.g. "save.dat" becomes "save.datBackup".
        File.Replace(pathToFileAfterMigration, pathToFileBeforeMigration, MigrationsPaths.CreatePathForBackupFile(pathToFileBeforeMigration));
    }

    private void ReplaceCurrentSaveVersion(string pathToFileWithCurrentSaveVersion, string requiredSaveVersionName) {
        GameSaveVersion newCurrentSaveVersion = new GameSaveVersion(requiredSaveVersionName);
        File.WriteAllText(pathToFileWithCurrentSaveVersion, JsonUtility.ToJson(newCurrentSaveVersion));
    }

    private void DestroyMigrationDirectory() {
        // Recursive deletion is needed because the folder holds one subfolder for each migrated
        // version.
        Directory.Delete(MigrationsPaths.GetPathForMigrationDirectory(), recursive: true);
    }

    /// <summary>
    /// Splits the path so the serializer's disk adapter is rooted at the save's folder and loads by
    /// file name alone.
    /// </summary>
    private T LoadFinalFile(string pathToCurrentGameSaveFile) {
        string containingFolder = PathTools.ContainingFolder(pathToCurrentGameSaveFile);
        string fileName = PathTools.LastPathComponent(pathToCurrentGameSaveFile);

        return BinarySerializerFactory.Serializer(containingFolder).LoadFile<T>(fileName);
    }
}
