/*
 * Handles the reset-password popup. The view pushes the email through EmailUpdated, and accepting
 * checks its format, sending a localized error on ErrorStream if the check fails. A valid email is
 * passed to Firebase password reset; this popup is then hidden and an info popup confirming the
 * reset opens.
 */
using I2.Loc;
using UniRx;
using System;

public class ResetPasswordPopupViewModel : TwoOptionsPopupViewModel
{
    private readonly Subject<string> errorSubject = new Subject<string>();

    private IPopupsManager popupsManager;
    private IFirebaseImpl firebase;

    private string email;

    public ResetPasswordPopupViewModel(IAudioManager audioManager, IFirebaseImpl firebase, IPopupsManager popupsManager)
        : base(audioManager)
    {
        this.firebase = firebase;
        this.popupsManager = popupsManager;
    }

    public IObservable<string> ErrorStream
    {
        get { return errorSubject.AsObservable(); }
    }

    public void EmailUpdated(string text)
    {
        email = text;
    }

    protected override void OnAccept()
    {
        this.PrevalidateEmail(email);
    }

    private void PrevalidateEmail(string email)
    {
        if (!CredentialsValidator.ValidateEmail(email))
        {
            this.ReportError(ScriptLocalization.POPUP_AUTHENTICATION_ERROR.EMAIL);
            return;
        }

        this.ResetPassword(email);
    }

    private void ResetPassword(string email)
    {
        // Nothing here waits for the result of the call; the confirmation popup opens straight
        // after the request.
        firebase.Authentication.ResetPassword(email);
        
        this.HidePopup();
        popupsManager.AccountConnectionInfoPopupViewModel.OpenPopup(
            new AccountConnectionInfoPopupModel(
                ScriptLocalization.POPUP_AUTHENTICATION.RESET_PASSWORD,
                ScriptLocalization.POPUP_AUTHENTICATION_INFO.RESET_PASSWORD_CONFIRMATION,
                ScriptLocalization.GENERAL.BACK.ToUpper()));
    }

    private void ReportError(string errorMessage)
    {
        errorSubject.OnNext(errorMessage);
    }
}
