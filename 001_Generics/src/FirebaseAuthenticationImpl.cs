/*
 * Wraps FirebaseAuth for email and password accounts, mirroring its signed-in state into
 * properties and a replayed stream. The constructor subscribes to StateChanged and also runs the
 * handler once, so the properties and stream hold the current state before any event fires. User
 * creation and sign-in are exposed as observables that complete on success and fail on
 * cancellation or fault. The signed-in state itself changes only through StateChanged.
 */
using System;
using Firebase.Auth;
using UniRx;
using UnityEngine;

public class FirebaseAuthenticationImpl : IFirebaseAuthenticationImpl
{
    private FirebaseAuth authenticator;
    /// <summary>
    /// A buffer of one means late subscribers receive only the most recent state.
    /// </summary>
    private ReplaySubject<bool> userAuthenticationSubject = new ReplaySubject<bool>(1);

    public IObservable<bool> UserAuthenticationStream { get { return userAuthenticationSubject.AsObservable(); } }
    public bool UserAuthenticated { get; private set; }
    public string UserId { get; private set; }
    public string UserEmail { get; private set; }

    public FirebaseAuthenticationImpl(FirebaseAuth authenticator)
    {
        this.authenticator = authenticator;
        authenticator.StateChanged += SetAuthenticationState;
        SetAuthenticationState(this, null);
    }

    /// <summary>
    /// UserId and UserEmail are set only in the signed-in branch, so after sign-out they keep the
    /// last user's values.
    /// </summary>
    private void SetAuthenticationState(object sender, EventArgs e)
    {
        UserAuthenticated = authenticator.CurrentUser != null;
        if (UserAuthenticated)
        {
            UserId = authenticator.CurrentUser.UserId;
            UserEmail = authenticator.CurrentUser.Email;
            Debug.LogFormat("User authenticated - {0}", UserId);
        }
        else
        {
            Debug.Log("Authenticated user does not exsist.");
        }
        userAuthenticationSubject.OnNext(UserAuthenticated);
    }

    public IObservable<Unit> CreateNewUser(string email, string password)
    {
        // The check and the Firebase call run once per subscription, so subscribing twice attempts
        // two creations.
        return Observable.Create<Unit>((observer) =>
        {
            if (authenticator.CurrentUser != null)
            {
                observer.OnError(new global::System.Exception("Log out to create new user."));
                return Disposable.Empty;
            }
            authenticator.CreateUserWithEmailAndPasswordAsync(email, password).ContinueWith((task) =>
            {
                if (task.IsCanceled)
                {
                    Debug.LogError("CreateUserWithEmailAndPasswordAsync was canceled - " + task.Exception);
                    observer.OnError(task.Exception);
                    return;
                }
                if (task.IsFaulted)
                {
                    Debug.LogError("CreateUserWithEmailAndPasswordAsync encountered an error - " + task.Exception);
                    observer.OnError(task.Exception);
                    return;
                }
                Debug.LogFormat("Firebase user created successfully: {0})", task.Result);
                observer.OnCompleted();
            });
            return Disposable.Empty;
        });
    }

    public IObservable<Unit> LogInUser(string email, string password)
    {
        // The credential is built when this method is called; the sign-in itself runs on each
        // subscription.
        Firebase.Auth.Credential credential = Firebase.Auth.EmailAuthProvider.GetCredential(email, password);
        return Observable.Create<Unit>((observer) =>
        {
            authenticator.SignInWithCredentialAsync(credential).ContinueWith((task) =>
            {
                if (task.IsCanceled)
                {
                    Debug.LogError("SignInWithCredentialAsync was canceled - " + task.Exception);
                    observer.OnError(task.Exception);
                    return;
                }
                if (task.IsFaulted)
                {
                    Debug.LogError("SignInWithCredentialAsync encountered an error - " + task.Exception);
                    observer.OnError(task.Exception);
                    return;
                }
                Debug.LogFormat("User signed in successfully: {0}", task.Result.UserId);
                observer.OnCompleted();
            });
            return Disposable.Empty;
        });

    }

    /// <summary>
    /// Nothing happens when nobody is signed in. The new state arrives through StateChanged, not
    /// from this method.
    /// </summary>
    public void LogOut()
    {
        if (!UserAuthenticated)
        {
            return;
        }
        authenticator.SignOut();
    }

    public void ResetPassword(string email)
    {
        // The outcome is only logged; the caller gets no result or error.
        authenticator.SendPasswordResetEmailAsync(email).ContinueWith(task => {
            if (task.IsCanceled)
            {
                Debug.Log("Password reset was canceled - " + task.Exception);
                return;
            }
            if (task.IsFaulted)
            {
                Debug.Log("Password reset encountered an error - " + task.Exception);
                return;
            }

            if (task.IsCompleted)
            {
                Debug.Log("Password reset successful!");
            }
        });
    }

}
