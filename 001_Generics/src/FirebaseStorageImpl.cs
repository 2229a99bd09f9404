/*
 * Wraps Firebase Storage transfers as observables. Each subscription starts one download to a
 * local path or one upload of a local file's bytes. On success the observable completes with no
 * values; on failure it errors with the task's exception. Both outcomes are logged.
 */
using Firebase.Storage;
using System;
using System.IO;
using UniRx;
using UnityEngine;

public class FirebaseStorageImpl : IFirebaseStorageImpl
{
    #region Variables

    private FirebaseStorage storage;

    #endregion

    #region Initialization

    public FirebaseStorageImpl(FirebaseStorage storage)
    {
        this.storage = storage;
    }

    #endregion

    #region Public Methods

    public IObservable<Unit> DownloadFile(string fileSourcePath, string fileDestinationPath)
    {
        // Nothing runs until something subscribes, and each new subscription starts another
        // download.
        return Observable.Create<Unit>(observer =>
        {
            var reference = storage.RootReference.Child(fileSourcePath);
            // The destination is passed as a file URI built by FormatPathToUri.
            reference.GetFileAsync(FormatPathToUri(fileDestinationPath)).ContinueWith(task =>
            {
                if (task.IsFaulted || task.IsCanceled)
                {
                    Debug.LogError("File download failed - " + task.Exception + "\n" + fileSourcePath + "\n" + fileDestinationPath);

                    observer.OnError(task.Exception);
                }
                else
                {
                    observer.OnCompleted();

                    Debug.Log("File successfully downloaded - " + fileSourcePath + "\n" + fileDestinationPath);
                }
            });

            return Disposable.Empty;
        });
    }
    
    public IObservable<Unit> UploadFile(string filePath, string targetPath)
    {
        return Observable.Create<Unit>(observer =>
        {
            var reference = storage.RootReference.Child(targetPath);

            // Reads the whole file into memory synchronously at subscription, before the upload
            // task begins.
            var fileBytesArray = File.ReadAllBytes(filePath);
            reference.PutBytesAsync(fileBytesArray).ContinueWith(task =>
            {
                if (task.IsFaulted || task.IsCanceled)
                {
                    Debug.LogError("File upload failed - " + task.Exception + "\n" + filePath + "\n" + targetPath);

                    observer.OnError(task.Exception);
                }
                else
                {
                    observer.OnCompleted();

                    Debug.LogFormat("Finished uploading - {0}", targetPath);
                }
            });

            return Disposable.Empty;
        });
    }

    #endregion

    #region Private Methods

    private string FormatPathToUri(string path)
    {
        return Uri.UriSchemeFile + "://" + path;
    }

    #endregion
}
