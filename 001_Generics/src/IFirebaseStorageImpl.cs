/*
 * Downloads and uploads files given a source and a destination path, each returning an
 * IObservable<Unit>.
 */
using UniRx;
using System;

public interface IFirebaseStorageImpl
{
    IObservable<Unit> DownloadFile(string fileSourcePath, string fileDestinationPath);

    IObservable<Unit> UploadFile(string filePath, string targetPath);
}
