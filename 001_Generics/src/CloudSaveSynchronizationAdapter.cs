/*
 * Exposes a CloudSaveSynchronization through ICloudSaveSynchronization and keeps no state of its
 * own. The observables are returned unchanged, so their timing, side effects and errors are
 * exactly those of the wrapped methods.
 */
using UnityEngine;
using UniRx;
using ALRITRA;
using System;

/// <summary>
/// Forwards every call to the wrapped instance, including SynchronizationInProgress.
/// </summary>
public class CloudSaveSynchronizationAdapter : ICloudSaveSynchronization
{
    /// <summary>
    /// This is set only in the constructor; a null argument would surface only at the first call.
    /// </summary>
    private CloudSaveSynchronization cloudSaveSynchronization;

    public bool SynchronizationInProgress
    {
        get { return cloudSaveSynchronization.SynchronizationInProgress; }
    }

    public CloudSaveSynchronizationAdapter(CloudSaveSynchronization cloudSaveSynchronization)
    {
        this.cloudSaveSynchronization = cloudSaveSynchronization;
    }

    public IObservable<FirebaseAccountState> CheckFirebaseAccountState()
    {
        return cloudSaveSynchronization.CheckFirebaseAccountState();
    }

    public IObservable<Unit> SyncSavesInCloud()
    {
        return cloudSaveSynchronization.SyncSavesInCloud();
    }

    public IObservable<Unit> SyncSavesOnDevice(bool forceSceneReload)
    {
        return cloudSaveSynchronization.SyncSavesOnDevice(forceSceneReload);
    }

    public void HandleLogOut()
    {
        cloudSaveSynchronization.HandleLogOut();
    }
}
