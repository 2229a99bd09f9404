/*
 * Drives a log-in popup. The view pushes the typed email and password through EmailUpdated and
 * PasswordUpdated, and accepting checks the email format before asking Firebase authentication to
 * log in. Progress and error messages go out on two streams for the view to follow. After a
 * successful log-in, cloud save sync reports the account state, which leads to logging out again
 * with an info or offline popup, or to a confirmation popup whose accept path syncs saves onto the
 * device. Firebase failures are turned into localized messages.
 */
using System;
using Firebase;
using Firebase.Auth;
using I2.Loc;
using UniRx;
using UnityEngine;

public class LogInPopupViewModel : TwoOptionsPopupViewModel
{
    private readonly Subject<string> errorSubject = new Subject<string>();
    private readonly Subject<bool> loggingInProgressSubject = new Subject<bool>();

    private IFirebaseImpl firebase;
    private IPopupsManager popupsManager;
    private ICloudSaveSynchronization cloudSaveSynchronization;
    private IApplicationEventsManager applicationEventsManager;

    private string email;
    private string password;

    /// <summary>
    /// Set to true while the migration confirmation popup is open, and back to false when either of
    /// its options is chosen.
    /// </summary>
    private bool logInProcessPending = false;

    /// <summary>
    /// Starts as Disposable.Empty so Dispose can run even if the forgot-password button view model
    /// was never created.
    /// </summary>
    private IDisposable forgotPasswordButtonTapSubscription = Disposable.Empty;

    private ReactiveButtonViewModel forgotPasswordButtonViewModel;

    public LogInPopupViewModel(IAudioManager audioManager,
        IFirebaseImpl firebase,
        IPopupsManager popupsManager,
        ICloudSaveSynchronization cloudSaveSynchronization,
        IApplicationEventsManager applicationEventsManager) : base(audioManager)
    {
        this.firebase = firebase;
        this.popupsManager = popupsManager;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
        this.applicationEventsManager = applicationEventsManager;
    }

    public IObservable<string> ErrorStream
    {
        get { return errorSubject.AsObservable(); }
    }

    public IObservable<bool> LoggingInProgressStream
    {
        get { return loggingInProgressSubject.AsObservable(); }
    }

    /// <summary>
    /// Creates the button view model on the first call only; later calls return the same instance,
    /// so the tap handler is subscribed once.
    /// </summary>
    public ReactiveButtonViewModel CreateForgotPasswordButtonViewModel()
    {
        if (forgotPasswordButtonViewModel == null)
        {
            forgotPasswordButtonViewModel = new ReactiveButtonViewModel();

            forgotPasswordButtonTapSubscription =
                forgotPasswordButtonViewModel.ButtonTapStream.Subscribe(_ => this.ForgotPasswordButtonPressed());
        }

        return forgotPasswordButtonViewModel;
    }

    /// <summary>
    /// This popup is hidden before the reset-password popup opens.
    /// </summary>
    private void ForgotPasswordButtonPressed()
    {
        this.HidePopup();
        popupsManager.ResetPasswordPopupViewModel.OpenPopup();
    }

    public void EmailUpdated(string text)
    {
        email = text;
    }

    public void PasswordUpdated(string text)
    {
        password = text;
    }

    protected override void OnAccept()
    {
        // Uses the last values pushed by the update methods; both stay null until the view sends
        // text.
        this.PrevalidateCrendentials(email, password);
    }

    private void PrevalidateCrendentials(string email, string password)
    {
        // Only the email format is checked here; the password goes to Firebase unchecked.
        if (!CredentialsValidator.ValidateEmail(email))
        {
            this.ReportError(ScriptLocalization.POPUP_AUTHENTICATION_ERROR.EMAIL);
            return;
        }
        
        this.LogIn(email, password);
    }

    private void ReportError(string errorMessage)
    {
        errorSubject.OnNext(errorMessage);
    }

    protected override void OnDecline()
    {
        // Emits false before the base decline handling, so a progress state that was still showing
        // is cleared.
        loggingInProgressSubject.OnNext(false);
        base.OnDecline();
    }

    private void LogIn(string email, string password)
    {
        // Set back to false either when Firebase reports an error or once the account state
        // arrives.
        loggingInProgressSubject.OnNext(true);
        
        // The value handler does nothing; all work happens on error or on completion.
        firebase.Authentication.LogInUser(email, password).Subscribe(
            Unit =>
            {
            },
            Error =>
            {
                loggingInProgressSubject.OnNext(false);
                this.HandleFirebaseError(Error);
            },
            () =>
            {
                // The account state is requested only after the log-in observable completes.
                cloudSaveSynchronization.CheckFirebaseAccountState().Subscribe(
                    State =>
                    {
                        // For every state, the popup is hidden and progress cleared before
                        // branching.
                        this.HidePopup();
                        loggingInProgressSubject.OnNext(false);

                        switch (State)
                        {
                            case FirebaseAccountState.MigrationCooldown:
                                this.OnMigrationCooldown();
                                break;
                            case FirebaseAccountState.MigrationPossible:
                                this.OnMigrationPossible();
                                break;
                            case FirebaseAccountState.ConnectionProblem:
                                this.OnConnectionProblem();
                                break;
                            default:
                                // Any state other than the three handled above is reported as an
                                // exception, and the user is logged out.
                                ErrorReporting.ReportException("Unexpected behaviour while logging in.",
                                    "Unhandled state: " + State);
                                firebase.Authentication.LogOut();
                                break;
                        }
                    }
                );
            }
        );
    }

    private void HandleFirebaseError(Exception error)
    {
        // Only an AggregateException with at least one inner exception is examined further, and
        // only its first inner exception; anything else shows the generic connection message.
        var aggregatedException = error as AggregateException;
        if (aggregatedException == null || aggregatedException.InnerExceptions.Count <= 0)
        {
            this.ReportError(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO);
            return;
        }

        var firebaseError = aggregatedException.InnerExceptions[0] as Firebase.FirebaseException;
        if (firebaseError == null)
        {
            this.ReportError(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO);
            return;
        }

        // UserNotFound and WrongPassword both give the same invalid-credentials message.
        if (firebaseError.ErrorCode == (int) AuthError.UserNotFound ||
            firebaseError.ErrorCode == (int) AuthError.WrongPassword)
        {
            this.ReportError(ScriptLocalization.POPUP_AUTHENTICATION_ERROR.INVALID_CREDENTIALS);
            return;
        }

        // Any other Firebase code shows the connection message and is also reported with its
        // numeric code.
        this.ReportError(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO);
        ErrorReporting.ReportException("Unhandled error code during logging in",
            "Error code - " + firebaseError.ErrorCode);
    }

    /// <summary>
    /// Logs the user back out and shows an info popup with a back button.
    /// </summary>
    private void OnMigrationCooldown()
    {
        firebase.Authentication.LogOut();
        popupsManager.AccountConnectionInfoPopupViewModel.OpenPopup(
            new AccountConnectionInfoPopupModel(
                ScriptLocalization.POPUP_AUTHENTICATION.LOG_IN,
                ScriptLocalization.POPUP_AUTHENTICATION_INFO.MIGRATION_COOLDOWN,
                ScriptLocalization.GENERAL.BACK.ToUpper()));
    }

    /// <summary>
    /// The user stays logged in while the two-option popup is open; if the application quits in the
    /// meantime, the quit subscription logs them out. Both options dispose that subscription and
    /// clear the pending flag. Accepting syncs saves onto the device with the argument true, and
    /// going back logs out.
    /// </summary>
    private void OnMigrationPossible()
    {
        logInProcessPending = true;

        var applicationQuitSubscription = applicationEventsManager.ApplicationQuitStream.Subscribe(
            _ =>
            {
                firebase.Authentication.LogOut();
            });

        popupsManager.AccountConnectionTwoOptionsPopupViewModel.OpenPopup(
            new AccountConnectionTwoOptionsPopupModel(
                ScriptLocalization.POPUP_AUTHENTICATION.LOG_IN,
                ScriptLocalization.POPUP_AUTHENTICATION_INFO.LOGIN_REMINDER,
                ScriptLocalization.POPUP_AUTHENTICATION.LOG_IN_AND_ERASE.ToUpper(),
                ScriptLocalization.GENERAL.BACK.ToUpper(),
                true),
            () =>
            {
                applicationQuitSubscription.Dispose();

                logInProcessPending = false;
                cloudSaveSynchronization.SyncSavesOnDevice(true).Subscribe();
            },
            () =>
            {
                applicationQuitSubscription.Dispose();

                logInProcessPending = false;
                firebase.Authentication.LogOut();
            });
    }

    /// <summary>
    /// Logs out and shows the offline popup with the connection message.
    /// </summary>
    private void OnConnectionProblem()
    {
        firebase.Authentication.LogOut();
        popupsManager.OfflinePopupViewModel.OpenPopup(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO);
    }

    private void OnLogInFailed(string reason)
    {
        loggingInProgressSubject.OnNext(false);
    }

    public override void Dispose()
    {
        // The base is disposed first, then the forgot-password tap subscription.
        base.Dispose();
        forgotPasswordButtonTapSubscription.Dispose();
    }
}
