/*
 * Wraps Firebase email-and-password authentication: account creation and login return
 * IObservable<Unit> for their outcome, while logout and password reset return nothing to the
 * caller.
 */
using UniRx;
using System;

public interface IFirebaseAuthenticationImpl
{
    IObservable<bool> UserAuthenticationStream { get; }

    bool UserAuthenticated { get; }

    string UserId { get; }

    string UserEmail { get; }

    IObservable<Unit> CreateNewUser(string email, string password);

    IObservable<Unit> LogInUser(string email, string password);

    void LogOut();

    void ResetPassword(string email);
}
