using System;
using UniRx;

public interface ICloudSaveSynchronization
{
    bool SynchronizationInProgress { get; }

    IObservable<FirebaseAccountState> CheckFirebaseAccountState();

    IObservable<Unit> SyncSavesInCloud();

    IObservable<Unit> SyncSavesOnDevice(bool forceSceneReload);

    void HandleLogOut();
}
