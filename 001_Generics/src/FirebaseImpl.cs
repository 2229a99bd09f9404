/*
 * Sets up Firebase once: it checks dependencies, then creates authentication and storage wrappers
 * over the default instances and marks itself initialized. Authentication and Storage stay null
 * until that succeeds, so callers wait for Initialize to complete before using them.
 */
using System;
using UniRx;
using UnityEngine;
using ALRITRA;

public class FirebaseImpl : IFirebaseImpl {

    public IFirebaseAuthenticationImpl Authentication { get; private set; }
    public IFirebaseStorageImpl Storage { get; private set; }
    public bool Initialized { get; private set; }

    public FirebaseImpl()
    {
        Initialized = false;
    }
    
    /// <summary>
    /// Initialized is tested on each subscription. Once it is true, later subscriptions complete at
    /// once, but a subscription made while a check is pending starts another check.
    /// </summary>
    public IObservable<Unit> Initialize()
    {
        return Observable.Create<Unit>((observer) =>
        {
            if (Initialized)
            {
                observer.OnCompleted();
                return Disposable.Empty;
            }
            Firebase.FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task =>
            {
                // Reading Result rethrows if the dependency check itself faulted, so that case is
                // reported to the observer before Result is read.
                if (task.IsFaulted || task.IsCanceled)
                {
                    Initialized = false;
                    observer.OnError(task.Exception != null ? (global::System.Exception)task.Exception : new global::System.OperationCanceledException());
                    return;
                }
                var dependencyStatus = task.Result;
                if (dependencyStatus != Firebase.DependencyStatus.Available)
                {
                    Initialized = false;
                    observer.OnError(new global::System.Exception(String.Format("Could not resolve all Firebase dependencies: {0}", dependencyStatus)));
                    return;
                }
                // Creating the authentication wrapper subscribes to the auth state events straight
                // away.
                Authentication = new FirebaseAuthenticationImpl(Firebase.Auth.FirebaseAuth.DefaultInstance);
                Storage = new FirebaseStorageImpl(Firebase.Storage.FirebaseStorage.DefaultInstance);
                Initialized = true;
                observer.OnCompleted();
            });
            return Disposable.Empty;
        });
    }
}
