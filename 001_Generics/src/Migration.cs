/*
 * Runs save-file migrations as a chain of steps. Each MigrationData names a source version, a
 * target version and a Migrator that turns one file into another. MigrationSupervisor finds the
 * first step that starts at the current version and the first that ends at the target version. It
 * runs every entry between them in list order, feeding each step's output file into the next. A
 * failing step is reported, the migration folder is deleted and the exception is rethrown.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;

/// <summary>
/// An unchangeable description of one step. Its position in the supervisor's list decides when it
/// runs.
/// </summary>
public class MigrationData {
    public MigrationData(string nameOfVersionToMigrateFrom, string nameOfVersionToMigrateTo, Migrator migrator) {
        NameOfVersionToMigrateFrom = nameOfVersionToMigrateFrom;
        NameOfVersionToMigrateTo = nameOfVersionToMigrateTo;
        Migrator = migrator;
    }

    public string NameOfVersionToMigrateFrom { get; private set; }
    public string NameOfVersionToMigrateTo { get; private set; }
    
    public Migrator Migrator { get; private set; }
    
}

public static class MigrationsPaths {
    const string MigrationDirectoryName = "Migration";
    const string MigratedFilePrefix = "MigratedSave";
    const string BackupFileSufix = "Backup";

    public static string GetPathForMigrationDirectory() {
        return String.Format("{0}/{1}", Application.persistentDataPath, MigrationDirectoryName);
    }

    public static string GetPathForMigratedVersionDirectory(string versionName) {
        return String.Format("{0}/{1}", GetPathForMigrationDirectory(), versionName);
    }

    public static string GetPathForMigrationVersion(string versionName) {
        // With persistent path P and version "V2", this gives "P/Migration/V2/MigratedSaveV2".
        // GameSaveLoader finds the final result with the same formula.
        return String.Format("{0}/{1}{2}", GetPathForMigratedVersionDirectory(versionName), MigratedFilePrefix, versionName);
    }

    /// <summary>
    /// The suffix is added with no separator, so "P/save.dat" becomes "P/save.datBackup".
    /// </summary>
    public static string CreatePathForBackupFile(string filePath) {
        return String.Format("{0}{1}", filePath, BackupFileSufix);
    }
}

public class MigrationSupervisor {
    const int INDEX_WHEN_VERSION_NOT_FOUND = -1;

    /// <summary>
    /// Steps run by list index, not by matching names, so each entry's target version must be the
    /// next entry's source.
    /// </summary>
    readonly List<MigrationData> migrations;

    public MigrationSupervisor(List<MigrationData> migrations) {
        this.migrations = migrations;
    }

    /// <summary>
    /// Does nothing except log when either name is null, when both names are equal, or when either
    /// end is not found.
    /// </summary>
    public void Migrate(string nameOfVersionToMigrateFrom, string nameOfVersionToMigrateTo, string pathToFileToMigrate) {

        if(nameOfVersionToMigrateFrom == null || nameOfVersionToMigrateTo == null) {
            Debug.LogError("CurrentVersionName or TargetVersionName is null.");
            return;
        }

        if(nameOfVersionToMigrateFrom == nameOfVersionToMigrateTo) {
            return;
        }

        // Example: with steps [A→B, B→C, C→D], migrating from A to C gives start 0 and end 1, so
        // A→B and B→C run. If the end index is below the start, no steps run.
        int indexForMigrationStart = GetMigrationIndex(nameOfVersionToMigrateFrom,
                       m => m.NameOfVersionToMigrateFrom == nameOfVersionToMigrateFrom);
        int indexForMigrationEnd = GetMigrationIndex(nameOfVersionToMigrateTo,
                                   m => m.NameOfVersionToMigrateTo == nameOfVersionToMigrateTo);

        if (indexForMigrationStart == INDEX_WHEN_VERSION_NOT_FOUND || indexForMigrationEnd == INDEX_WHEN_VERSION_NOT_FOUND) {
            return;
        }

        CreateDirectoryForMigrationFiles();

        ExecuteMigrationChainFromVersionToVersion(indexForMigrationStart, indexForMigrationEnd, pathToFileToMigrate);
    }

    /// <summary>
    /// List.FindIndex returns -1 when nothing matches, which the constant mirrors. The name
    /// argument is used only in the log message.
    /// </summary>
    int GetMigrationIndex(string nameOfVersionToMigrateFrom, Predicate<MigrationData> predicate) {
        int index = migrations.FindIndex(predicate);

        if (index == INDEX_WHEN_VERSION_NOT_FOUND) {
            Debug.LogError(String.Format("{0} not found", nameOfVersionToMigrateFrom));
        }

        return index;
    }

    void CreateDirectoryForMigrationFiles() {
        Directory.CreateDirectory(MigrationsPaths.GetPathForMigrationDirectory());
    }

    /// <summary>
    /// The first step reads the live save, and later steps read the previous step's output inside
    /// the migration folder. Only the final file then has to be moved into place.
    /// </summary>
    void ExecuteMigrationChainFromVersionToVersion(int firstMigrationIndex, int lastMigrationIndex, string migrationStartPath) {
        string pathToFileAfterMigration;
        string pathToFileBeforeMigration = migrationStartPath;

        for(int currentMigrationDataIndex = firstMigrationIndex; currentMigrationDataIndex <= lastMigrationIndex; currentMigrationDataIndex++) {
            MigrationData currentMigrationData = migrations[currentMigrationDataIndex];

            pathToFileAfterMigration = MigrationsPaths.GetPathForMigrationVersion(currentMigrationData.NameOfVersionToMigrateTo);

            MigrateToVersion(currentMigrationData, pathToFileBeforeMigration, pathToFileAfterMigration);

            pathToFileBeforeMigration = pathToFileAfterMigration;
        }
    }

    void MigrateToVersion(MigrationData migratorData, string pathToFileToMigrateFrom, string pathToFileToMigrateTo) {

        try {
            // Each step's target folder must exist before its Migrator writes there.
            CreateDirectoryForMigrationVersion(migratorData.NameOfVersionToMigrateTo);
            migratorData.Migrator.PerformMigration(pathToFileToMigrateFrom, pathToFileToMigrateTo);
        }
        catch (Exception exception) {

            string[] filesInMigrationDirectory = Directory.GetFiles(MigrationsPaths.GetPathForMigrationDirectory(), "*", SearchOption.AllDirectories);
            string pathsOfFilesInMigrationDirectory = string.Empty;

            foreach(string filePath in filesInMigrationDirectory) {
                pathsOfFilesInMigrationDirectory += filePath + "\n";
            }

            String fileContentString = string.Empty;

            if (File.Exists(pathToFileToMigrateFrom)) {
                using(FileStream fileStream = new FileStream(pathToFileToMigrateFrom, FileMode.Open)) {
                    using(BinaryReader binaryReader = new BinaryReader(fileStream)) {
                        byte[] saveFileBytes = binaryReader.ReadBytes(Convert.ToInt32(fileStream.Length));
                        fileContentString = Convert.ToBase64String(saveFileBytes);
                    }
                }
            }
            else {
                fileContentString = "File from last successful migration step could not be found";
            }

            string reportDetails =
                String.Format("Migration failed during migration chain execeution.\nFiles created during migration until crash:\n" +
                               "{0}\nLast successful migration result:\n{1}",
                               pathsOfFilesInMigrationDirectory, fileContentString);

            ErrorReporting.ReportException("Migration Fail", reportDetails, exception.StackTrace);
            Directory.Delete(MigrationsPaths.GetPathForMigrationDirectory(), true);

            throw exception;
        }
    }

    void CreateDirectoryForMigrationVersion(string versionName) {
        Directory.CreateDirectory(MigrationsPaths.GetPathForMigratedVersionDirectory(versionName));
    }
}

/// <summary>
/// Subclasses read the save at the first path and write the converted save to the second. The
/// stored class names are there for them to use.
/// </summary>
public abstract class Migrator {
    protected string nameOfClassToMigrateFrom;
    protected string nameOfClassToMigrateTo;

    public abstract void PerformMigration(string pathToFileWithSave, string pathToSaveMigration);

    public Migrator(string nameOfClassToMigrateFrom, string nameOfClassToMigrateTo) {
        this.nameOfClassToMigrateFrom = nameOfClassToMigrateFrom;
        this.nameOfClassToMigrateTo = nameOfClassToMigrateTo;
    }
}
