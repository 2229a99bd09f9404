/*
 * Groups the Firebase authentication and storage wrappers behind one object, with an Initialize
 * that returns an observable and an Initialized flag.
 */
using UniRx;
using System;

public interface IFirebaseImpl
{
    #region Fields and properties

    IFirebaseAuthenticationImpl Authentication { get; }

    IFirebaseStorageImpl Storage { get; }

    bool Initialized { get; }

    #endregion

    #region Methods

    IObservable<Unit> Initialize();

    #endregion
}
