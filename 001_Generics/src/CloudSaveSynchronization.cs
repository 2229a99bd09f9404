/*
 * Moves a player's saves between the device and cloud storage at saves/<user id>/saves_package,
 * using ChefCompressionImpl for the package format. Uploading packs the save directory into a
 * temporary package file and sends it. Downloading first moves the current saves aside into
 * TempSaves, then fetches and unpacks the cloud package and posts to a migrate endpoint; if any
 * step fails, the moved saves are put back. CheckFirebaseAccountState downloads the package only
 * to read its install id and asks MigrationValidation for the account state.
 * SynchronizationInProgress is set when an operation starts and cleared on its finishing paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using ALRITRA;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.SceneManagement;
using System.IO;
using System.Security.Cryptography;
using System.Linq;

public class CloudSaveSynchronization : ICloudSaveSynchronization
{
    private IScenesManagementCenter scenesManagementCenter;
    private IDirectoryWrapper directoryWrapper;
    private IBinarySerializer binarySerializer;
    private FirebaseImpl firebase;
    private ChefCompressionImpl chefCompression;
    private InstallationInfo installationInfo;
    private MigrationValidation migrationValidation;
    private string migrationPostUrl;
    /// <summary>
    /// Checking the account state, uploading and downloading all use this same temporary package
    /// location.
    /// </summary>
    private readonly string tempSavesPackageRelativePath;
    private readonly string tempSavesPackageAbsolutePath;
    private readonly string tempSavesDirectoryAbsolutePath;

    public bool SynchronizationInProgress { get; private set; }

    public CloudSaveSynchronization(FirebaseImpl firebase, IBinarySerializer binarySerializer, 
        IDirectoryWrapper directoryWrapper, IScenesManagementCenter scenesManagementCenter, 
        InstallationInfo installationInfo, MigrationValidation migrationValidation)
    {
        this.directoryWrapper = directoryWrapper;
        this.binarySerializer = binarySerializer;
        this.firebase = firebase;
        this.scenesManagementCenter = scenesManagementCenter;
        this.installationInfo = installationInfo;
        this.migrationValidation = migrationValidation;
        this.chefCompression = new ChefCompressionImpl();
        migrationPostUrl = ConfigData.BaseUrl + "/api/v1/install/migrate";
        tempSavesDirectoryAbsolutePath = Application.persistentDataPath + "/TempSaves";
        tempSavesPackageRelativePath = "temp_saves_package";
        tempSavesPackageAbsolutePath = Application.persistentDataPath + "/" + tempSavesPackageRelativePath;
    }

    /// <summary>
    /// When nobody is signed in, this throws synchronously instead of returning a failing
    /// observable. Every path emits one state and then completes. Returning Disposable.Empty means
    /// unsubscribing does not stop the download.
    /// </summary>
    public IObservable<FirebaseAccountState> CheckFirebaseAccountState()
    {
        if (!firebase.Authentication.UserAuthenticated)
        {
            throw new global::System.Exception("You cannot check account state without signing in.");
        }
        return Observable.Create<FirebaseAccountState>((observer) =>
        {
            firebase.Storage.DownloadFile(GetCloudSavePath("saves_package"), tempSavesPackageAbsolutePath).ObserveOnMainThread().Subscribe(Unit => { }, Error => {
                Debug.Log("Cloud download install id download error - " + Error);
                // Only a StorageException with ErrorObjectNotFound as the first inner exception
                // counts as a new account. Every other error is reported as ConnectionProblem, as
                // a value rather than as an error.
                if (Error is global::System.AggregateException && (Error as AggregateException).InnerExceptions.Count > 0 && (Error as AggregateException).InnerExceptions[0] is Firebase.Storage.StorageException)
                {
                    var innerExceptionStorage = (Error as AggregateException).InnerExceptions[0] as Firebase.Storage.StorageException;
                    if (innerExceptionStorage.ErrorCode == Firebase.Storage.StorageException.ErrorObjectNotFound)
                    {
                        //Means that user account doesn't exist in cloud - must be new user
                        Debug.Log("Install id not found, it must be new user.");
                        observer.OnNext(FirebaseAccountState.NewAccount);
                        observer.OnCompleted();
                        return;
                    }
                }
                observer.OnNext(FirebaseAccountState.ConnectionProblem);
                observer.OnCompleted();
            }, () => {
                // The install id must be read before the temporary package is deleted.
                var savesPackageInstallId = chefCompression.GetInstallId(tempSavesPackageAbsolutePath);
                File.Delete(tempSavesPackageAbsolutePath);
                migrationValidation.CheckMigrationStatus(savesPackageInstallId).First().Subscribe(AccountState =>
                {
                    observer.OnNext(AccountState);
                    observer.OnCompleted();
                });
            });
            return Disposable.Empty;
        });
    }

    /// <summary>
    /// When nobody is signed in, this returns an observable that completes with no values and
    /// leaves the flag unchanged. On both error and completion, the temporary package is deleted
    /// and the flag cleared.
    /// </summary>
    public IObservable<Unit> SyncSavesInCloud()
    {
        if(!firebase.Authentication.UserAuthenticated)
        {
            return Observable.Empty<Unit>();
        }
        SynchronizationInProgress = true;
        installationInfo.GetInstallationToken().Subscribe( token =>
        {
            chefCompression.CompressSave(token, SavePaths.SavesDirectoryPath, tempSavesPackageAbsolutePath);
        });
        return firebase.Storage.UploadFile(tempSavesPackageAbsolutePath, GetCloudSavePath("saves_package")).ObserveOnMainThread().DoOnError(Error =>
        {
            if(File.Exists(tempSavesPackageAbsolutePath))
            {
                File.Delete(tempSavesPackageAbsolutePath);
            }
            SynchronizationInProgress = false;
        })
        .DoOnCompleted( () =>
        {
            if (File.Exists(tempSavesPackageAbsolutePath))
            {
                File.Delete(tempSavesPackageAbsolutePath);
            }
            SynchronizationInProgress = false;
        });
    }

    /// <summary>
    /// Unlike the upload, an unsigned user gets a failing observable here. Setting the flag and
    /// moving the saves aside happen when this method is called, not when the result is subscribed.
    /// </summary>
    public IObservable<Unit> SyncSavesOnDevice(bool forceSceneReload)
    {        
        if (!firebase.Authentication.UserAuthenticated)
        {
            return Observable.Throw<Unit>(new global::System.Exception("Saves migration is only available for signed in users."));
        }
        SynchronizationInProgress = true;
        // Leftovers from an earlier run are cleared, so RestoreOldSaves moves back only the files
        // moved by this call.
        if (directoryWrapper.Exists(tempSavesDirectoryAbsolutePath))
        {
            directoryWrapper.DeleteFilesInDirectory(tempSavesDirectoryAbsolutePath);
        }
        else
        {
            directoryWrapper.CreateDirectory(tempSavesDirectoryAbsolutePath);
        }        
        directoryWrapper.MoveAllFiles(SavePaths.SavesDirectoryPath, tempSavesDirectoryAbsolutePath);

        return Observable.Create<Unit>( observer =>
        {
            firebase.Storage.DownloadFile(GetCloudSavePath("saves_package"), tempSavesPackageAbsolutePath).ObserveOnMainThread().Subscribe(Unit => { }, Error => {
                RestoreOldSaves();
                Debug.LogError("Failed to download file with saves package.");
                observer.OnError(Error);
            }, () => {
                RelaunchGameWithCloudSaves(observer, forceSceneReload);
            });
            return Disposable.Empty;
        });
    }

    private void RelaunchGameWithCloudSaves(IObserver<Unit> observer, bool forceSceneReload)
    {
        try
        {
            chefCompression.Decompress(tempSavesPackageAbsolutePath, SavePaths.SavesDirectoryPath);
        }
        catch (global::System.Exception)
        {
            // The device's saves are put back before the observer hears of the failure, since an
            // observer without an error handler rethrows.
            File.Delete(tempSavesPackageAbsolutePath);
            RestoreOldSaves();
            observer.OnError(new global::System.Exception("Save is incomplete or forged."));
            return;
        }
        // The server is contacted only after a successful unpack.
        installationInfo.GetInstallationToken().SelectMany( token =>
        {
            // The migrate post sends a one-byte body, with the installation token in the headers.
            // A failure getting the token or posting restores the old saves, which first deletes
            // the unpacked cloud files.
            return ObservableWWW.PostWWW(migrationPostUrl, new byte[1], GetHeaders(token));
        }).Subscribe(Unit => { }, Error => {
            RestoreOldSaves();
            observer.OnError(Error);
        }, () =>
        {
            // On success, the package and the set-aside old saves are discarded, and the observer
            // completes before any scene reload. With forceSceneReload the flag stays set until
            // ReloadMainScene finishes.
            File.Delete(tempSavesPackageAbsolutePath);
            directoryWrapper.DeleteFilesInDirectory(tempSavesDirectoryAbsolutePath);
            directoryWrapper.DeleteDirectory(tempSavesDirectoryAbsolutePath);
            observer.OnCompleted();
            if (forceSceneReload)
            {
                MainThreadDispatcher.StartCoroutine(ReloadMainScene());
            }
            else
            {
                SynchronizationInProgress = false;
            }
        });       
    }

    private Dictionary<string, string> GetHeaders(string token)
    {
        Dictionary<string, string> headers = new Dictionary<string, string>();
        // GetHeaders supplies these headers to the migrate post, with the installation token sent
        // as x-install-id.
        headers.Add("x-platform", SystemInformation.PlaftormName);
        headers.Add("x-app-version", SystemInformation.BuildNumber);
        headers.Add("x-device-uuid", SystemInformation.DeviceId);
        headers.Add("x-app-lang", SystemInformation.Language);
        headers.Add("x-install-id", token);
        return headers;
    }

    private void RestoreOldSaves()
    {
        Debug.Log("Saves sync on device failed. Restoring old saves.");
        // The saves directory may hold partly unpacked cloud files, so it is emptied before the
        // originals are moved back.
        directoryWrapper.DeleteFilesInDirectory(SavePaths.SavesDirectoryPath);
        directoryWrapper.MoveAllFiles(tempSavesDirectoryAbsolutePath, SavePaths.SavesDirectoryPath);
        directoryWrapper.DeleteDirectory(tempSavesDirectoryAbsolutePath);
        SynchronizationInProgress = false;
    }

    /// <summary>
    /// This deletes the device's saves only, without touching cloud storage or signing out. The
    /// flag stays set until the loading scene has loaded.
    /// </summary>
    public void HandleLogOut()
    {
        SynchronizationInProgress = true;
        directoryWrapper.DeleteFilesInDirectory(SavePaths.SavesDirectoryPath);
        MainThreadDispatcher.StartCoroutine(ReloadMainScene());
    }

    private IEnumerator ReloadMainScene()
    {
        // The loading scene is loaded additively, and the flag is cleared only after that load
        // finishes.
        yield return scenesManagementCenter.LoadSceneAsync(Scenes.LoadingScene, LoadSceneMode.Additive);
        SynchronizationInProgress = false;
    }

    private string GetCloudSavePath(string fileName)
    {
        // The path depends on the current UserId, which is why each public operation checks
        // UserAuthenticated first.
        return "saves/" + firebase.Authentication.UserId + "/" + fileName;
    }
}
