/*
 * Wraps FirebaseImpl, forwarding Initialize and Initialized, and builds adapters over its
 * authentication and storage when the project initializer first signals. Until then Authentication
 * and Storage are null.
 */
using System;
using UniRx;
using UnityEngine;

public class FirebaseImplAdapter : IFirebaseImpl
{
    private FirebaseImpl firebase;

    public IFirebaseAuthenticationImpl Authentication { get; private set; }
    public IFirebaseStorageImpl Storage { get; private set; }
    public bool Initialized { get { return firebase.Initialized; } }

    public FirebaseImplAdapter(FirebaseImpl firebase, IScenesManagementCenter scenesManagementCenter, ProjectInitializer projectInitializer)
    {
        this.firebase = firebase;
        // First takes a single value, so the adapters are built once even if the stream emits
        // again.
        projectInitializer.InitializeStream.First().Subscribe(_ => {
            Authentication = new FirebaseAuthenticationImplAdapter(firebase.Authentication, scenesManagementCenter);
            Storage = new FirebaseStorageImplAdapter(firebase.Storage);
        });
        
    }

    public IObservable<Unit> Initialize()
    {
        return firebase.Initialize();
    }
}
