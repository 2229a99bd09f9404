/*
 * Drives a sign-up popup. The view pushes the email, password and confirmation, and accepting
 * checks the email format, then the password length, then whether the two passwords match,
 * stopping at the first failure with a localized message on ErrorStream. Valid credentials go to
 * Firebase user creation, with progress flagged on SigningUpProgressStream. Once creation
 * completes, the popup hides and cloud save sync reports the account state: a new account uploads
 * saves and then shows a registration-complete popup, a connection problem logs out with an
 * offline popup, and any other state is reported and logged out.
 */
using System;
using Firebase;
using Firebase.Auth;
using I2.Loc;
using UniRx;
using UnityEngine;

public class SignUpPopupViewModel : TwoOptionsPopupViewModel
{
    private readonly Subject<string> errorSubject = new Subject<string>();
    private readonly Subject<bool> signingUpProgressSubject = new Subject<bool>();

    private IFirebaseImpl firebase;
    private IPopupsManager popupsManager;
    private ICloudSaveSynchronization cloudSaveSynchronization;
    private IDirectoryWrapper directoryWrapper;

    private string email;
    private string password;
    private string passwordConfirmed;

    public SignUpPopupViewModel(IAudioManager audioManager,
        IFirebaseImpl firebase,
        IPopupsManager popupsManager,
        ICloudSaveSynchronization cloudSaveSynchronization,
        IDirectoryWrapper directoryWrapper)
        : base(audioManager)
    {
        this.firebase = firebase;
        this.popupsManager = popupsManager;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
        this.directoryWrapper = directoryWrapper;
    }

    public IObservable<string> ErrorStream
    {
        get { return errorSubject.AsObservable(); }
    }

    public IObservable<bool> SigningUpProgressStream
    {
        get { return signingUpProgressSubject.AsObservable(); }
    }

    public void EmailUpdated(string text)
    {
        email = text;
    }

    public void PasswordUpdated(string text)
    {
        password = text;
    }

    public void ConfirmedPasswordUpdated(string text)
    {
        passwordConfirmed = text;
    }

    protected override void OnAccept()
    {
        // The confirmation is read from the field, not passed in; all three values stay null until
        // the view sends text.
        this.PrevalidateCrendentials(email, password);
    }

    private void PrevalidateCrendentials(string email, string password)
    {
        if (!CredentialsValidator.ValidateEmail(email))
        {
            this.ReportError(ScriptLocalization.POPUP_AUTHENTICATION_ERROR.EMAIL);
            return;
        }

        if (!CredentialsValidator.ValidatePasswordLength(password))
        {
            // The message placeholder from Constants.ReplacementTag(1) is filled with 6, so the
            // text names a six-character minimum; the check itself is made by
            // ValidatePasswordLength.
            this.ReportError(
                ScriptLocalization.POPUP_AUTHENTICATION_ERROR.PASSWORD_SHORT.Replace(Constants.ReplacementTag(1),
                    6.ToString()));
            return;
        }

        if (!CredentialsValidator.ValidatePasswordsTheSame(password, passwordConfirmed))
        {
            this.ReportError(ScriptLocalization.POPUP_AUTHENTICATION_ERROR.PASSWORD_MISMATCH);
            return;
        }

        SignUp(email, password);
    }

    private void ReportError(string errorMessage)
    {
        errorSubject.OnNext(errorMessage);
    }

    protected override void OnDecline()
    {
        // Clears the progress flag before the base decline handling.
        signingUpProgressSubject.OnNext(false);
        base.OnDecline();
    }

    private void SignUp(string email, string password)
    {
        // Set back to false on a Firebase error or as soon as creation completes.
        signingUpProgressSubject.OnNext(true);
        
        firebase.Authentication.CreateNewUser(email, password).Subscribe(
            Unit =>
            { },
            Error =>
            {
                signingUpProgressSubject.OnNext(false);
                this.HandleFirebaseError(Error);
            },
            () =>
            {
                // The popup is hidden and progress cleared as soon as the user is created, before
                // the account state is known.
                this.HidePopup();
                signingUpProgressSubject.OnNext(false);

                cloudSaveSynchronization.CheckFirebaseAccountState().Subscribe(
                    State =>
                    {
                        switch (State)
                        {
                            case FirebaseAccountState.NewAccount:
                                this.OnCorrectSignUp();
                                break;
                            case FirebaseAccountState.ConnectionProblem:
                                this.OnConnectionProblem();
                                break;
                            default:
                                ErrorReporting.ReportException("Unexpected logging in behaviour.",
                                    "Unhandled state: " + State);
                                firebase.Authentication.LogOut();
                                break;
                        }
                    });
            }
        );
    }

    private void HandleFirebaseError(Exception error)
    {
        // Only the first inner exception of a non-empty AggregateException is examined; any other
        // error shows the connection message.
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

        // EmailAlreadyInUse gives the email-taken message; any other Firebase code shows the
        // connection message and is reported with its code.
        if (firebaseError != null && firebaseError.ErrorCode == (int) AuthError.EmailAlreadyInUse)
        {
            this.ReportError(ScriptLocalization.POPUP_AUTHENTICATION_ERROR.EMAIL_TAKEN);
            return;
        }

        this.ReportError(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO);
        ErrorReporting.ReportException("Unhandled error code during signing up",
            "Error code - " + firebaseError.ErrorCode);
    }

    /// <summary>
    /// The registration-complete popup opens whether the upload fails or completes; only the log
    /// line differs.
    /// </summary>
    private void OnCorrectSignUp()
    {
        cloudSaveSynchronization
            .SyncSavesInCloud()
            .Subscribe(Unit =>
            {
            },
                Error =>
                {
                    Debug.Log("Correct sign up, but no upload - " + Error);
                    this.ShowRegistrationCompletedPopup();
                },
                () =>
                {
                    Debug.Log("Correct sign up and upload.");
                    this.ShowRegistrationCompletedPopup();
                });
    }

    private void ShowRegistrationCompletedPopup()
    {
        popupsManager.AccountConnectionInfoPopupViewModel.OpenPopup(
            new AccountConnectionInfoPopupModel(
                ScriptLocalization.POPUP_AUTHENTICATION.REGISTRATION_COMPLETE,
                ScriptLocalization.POPUP_AUTHENTICATION_INFO.SUCCESSFUL_REGISTRATION,
                ScriptLocalization.GENERAL.OKAY.ToUpper()));
    }

    /// <summary>
    /// Logs out and shows the offline popup with the connection message.
    /// </summary>
    private void OnConnectionProblem()
    {
        firebase.Authentication.LogOut();
        popupsManager.OfflinePopupViewModel.OpenPopup(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO);
    }
}
