/*
 * Wraps an authentication implementation, forwarding its calls and properties and relaying its
 * authentication stream into a ReplaySubject of its own. Both the relay subscription and the scene
 * subscription are cleared once the scene loading state reaches Initialized. After that the
 * adapter's stream gets no new values but still replays the ones it received.
 */
using System;
using UniRx;
using UnityEngine;

public class FirebaseAuthenticationImplAdapter : IFirebaseAuthenticationImpl
{
    /// <summary>
    /// Unlike the wrapped stream this replay buffer is unbounded, so every relayed value replays to
    /// each new subscriber.
    /// </summary>
    private ReplaySubject<bool> userAuthenticationStream = new ReplaySubject<bool> ();
    private CompositeDisposable compositeDisposable = new CompositeDisposable();
    private IFirebaseAuthenticationImpl authenticator;

    public bool UserAuthenticated { get { return authenticator.UserAuthenticated; } }
    public string UserId { get { return authenticator.UserId; } }
    public string UserEmail { get { return authenticator.UserEmail; } }
    public IObservable<bool> UserAuthenticationStream { get { return userAuthenticationStream.AsObservable(); } }

    public FirebaseAuthenticationImplAdapter(IFirebaseAuthenticationImpl authenticator, IScenesManagementCenter scenesManagementCenter)
    {
        this.authenticator = authenticator;
        compositeDisposable.Add(authenticator.UserAuthenticationStream.Subscribe(userAuthenticationStream.OnNext));
        compositeDisposable.Add(scenesManagementCenter.LoadingStateStream.Where(x => x == SceneLoadingState.Initialized).Subscribe( _ =>
        {
            DisposeSubscriptions();
        }));
    }

    public IObservable<Unit> CreateNewUser(string email, string password)
    {
        return authenticator.CreateNewUser(email, password);
    }

    public IObservable<Unit> LogInUser(string email, string password)
    {
        return authenticator.LogInUser(email, password);
    }

    public void LogOut()
    {
        authenticator.LogOut();
    }

    public void ResetPassword(string email)
    {
        authenticator.ResetPassword(email);
    }

    private void DisposeSubscriptions()
    {
        // Clear disposes both subscriptions and leaves the container usable.
        compositeDisposable.Clear();
    }
}
