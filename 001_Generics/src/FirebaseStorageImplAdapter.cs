using System;
using UniRx;

/// <summary>
/// Forwards every call to the wrapped storage.
/// </summary>
public class FirebaseStorageImplAdapter : IFirebaseStorageImpl
{
    private IFirebaseStorageImpl storage;

    /// <summary>
    /// Results and errors come from the wrapped storage unchanged; nothing is retried or cached
    /// here.
    /// </summary>
    public FirebaseStorageImplAdapter(IFirebaseStorageImpl storage)
    {
        this.storage = storage;
    }

    public IObservable<Unit> DownloadFile(string fileSourcePath, string fileDestinationPath)
    {
        return storage.DownloadFile(fileSourcePath, fileDestinationPath);
    }

    public IObservable<Unit> UploadFile(string filePath, string targetPath)
    {
        return storage.UploadFile(filePath, targetPath);
    }
}
