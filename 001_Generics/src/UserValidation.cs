/*
 * Decides whether the local saves and the user can be used, as an observable that emits one
 * ValidationResult and completes. On subscription it first restores the backup saves if the backup
 * directory still exists next to the saves directory. It then reports SaveCorrupted if a logged-in
 * user has no save directory or the saves fail validation. Otherwise it runs the server security
 * check and maps the returned status to a result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using UniRx;
using UnityEngine;

public class UserValidation
{
    private FirebaseImpl firebase;
    private UserSecurity userSecurity;
    private ISaveFilesValidator saveFilesValidator;

    public UserValidation(ProjectInitializer projectInitializer,
                          FirebaseImpl firebase,
                          ISaveFilesValidator saveFilesValidator,
                          UserSecurity userSecurity)
    {
        this.firebase = firebase;
        this.saveFilesValidator = saveFilesValidator;
        this.userSecurity = userSecurity;
    }

    public IObservable<ValidationResult> ValidateUser()
    {
        return Observable.Create<ValidationResult>(observer =>
        {
            // Both directories existing counts as corruption: the backup is moved over the saves,
            // overwriting them, and the temp and backup directories are deleted.
            if (AreSavesCorrupted())
            {
                Debug.LogError("Saves are corrupted. Using Backup.");
                this.UseBackupSaves();
            }

            if (AreSavesMissingForLoggedInUser() || !AreSavesValid(saveFilesValidator))
            {
                // The log line runs both checks a second time, so the directory lookup and save
                // validation are repeated.
                Debug.Log(AreSavesMissingForLoggedInUser() + " " + !AreSavesValid(saveFilesValidator));
                observer.OnNext(ValidationResult.SaveCorrupted);
                observer.OnCompleted();
                return Disposable.Empty;
            }

            // The outcome is emitted only when the security check returns; any other failure of the
            // token lookup or the request counts as a failed request (status 0). The subscription is
            // not kept, so disposing the result does not cancel the request.
            userSecurity.CallSecurityCheck().Subscribe(code =>
            {
                this.ProcessSecurityCheckResult(code, observer);
            }, error => this.ProcessSecurityCheckResult(0, observer));

            return Disposable.Empty;
        });
    }

    /// <summary>
    /// True only when the saves directory and the backup directory both exist.
    /// </summary>
    private bool AreSavesCorrupted()
    {
        return Directory.Exists(SavePaths.SavesDirectoryPath)
               && Directory.Exists(SavePaths.BackupSavesDirectoryPath);
    }

    /// <summary>
    /// Missing saves count only while a user is authenticated; an anonymous user without saves
    /// passes.
    /// </summary>
    private bool AreSavesMissingForLoggedInUser()
    {
        return firebase.Authentication.UserAuthenticated &&
               !saveFilesValidator.DoesSaveDirectoryExsist(SavePaths.SavesDirectoryPath);
    }

    private void UseBackupSaves()
    {
        DirectoryExtension.MoveIfExistsOverwriting(SavePaths.BackupSavesDirectoryPath, SavePaths.SavesDirectoryPath);
        DirectoryExtension.DeleteIfExists(SavePaths.TempSavesDirectoryPath);
        DirectoryExtension.DeleteIfExists(SavePaths.BackupSavesDirectoryPath);
    }

    private bool AreSavesValid(ISaveFilesValidator saveFilesValidator)
    {
        // Reads the validation data from the binary save named "savesValidation" with an empty
        // migration list, then checks the saves directory against it.
        var savesValidation = SaveLoadExtensions.LoadBinarySaveWithMigations<SaveFilesData>("savesValidation",
            new List<MigrationData>());
        return saveFilesValidator.AreSavesValid(SavePaths.SavesDirectoryPath, savesValidation);
    }

    /// <summary>
    /// OK and NoContent both give Ok, and Unauthorized gives its own result; every other code,
    /// including the 0 used for failed requests, gives UnhandledStatusCode. Exactly one value is
    /// emitted, then the observer completes.
    /// </summary>
    private void ProcessSecurityCheckResult(HttpStatusCode statusCode, IObserver<ValidationResult> observer)
    {
        switch (statusCode)
        {
            case HttpStatusCode.OK:
                observer.OnNext(ValidationResult.Ok);
                break;
            case HttpStatusCode.NoContent:
                observer.OnNext(ValidationResult.Ok);
                break;
            case HttpStatusCode.Unauthorized:
                observer.OnNext(ValidationResult.Unauthorized);
                break;
            default:
                observer.OnNext(ValidationResult.UnhandledStatusCode);
                break;
        }

        Debug.Log("Security check: " + statusCode);

        observer.OnCompleted();
    }
}
