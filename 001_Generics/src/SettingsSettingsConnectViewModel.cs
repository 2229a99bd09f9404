/*
 * Tracks whether the user is signed in and drives the connect button. A tap while signed in asks
 * for confirmation and runs a security check. Depending on the status code, it then uploads the
 * save and logs out, logs out with an error popup, or reports a connection problem. A tap while
 * signed out opens the account options popup.
 */
using UniRx;
using I2.Loc;
using System.Net;
using UnityEngine;
using System;

public class SettingsSettingsConnectViewModel
{
    private IPopupsManager popupsManager=null;
    private IFirebaseImpl firebase = null;
    private ICloudSaveSynchronization cloudSaveSynchronization = null;
    private UserSecurity userSecurity = null;
    private IGameSaving gameSaving = null;

    /// <summary>
    /// Replays the last state to each new subscriber, so views created after authentication has
    /// reported still receive it.
    /// </summary>
    private ReplaySubject<bool> connectionStateSubject = new ReplaySubject<bool>(1);
    CompositeDisposable connectionButtonSubscriptions = new CompositeDisposable();

    public IObservable<bool> ConnectionStateStream => connectionStateSubject.AsObservable();

    public string UserEmail { get; private set; }

    public SettingsSettingsConnectViewModel(IPopupsManager popupsManager, IFirebaseImpl firebase,
        ICloudSaveSynchronization cloudSaveSynchronization, UserSecurity userSecurity, IGameSaving gameSaving)
    {
        this.popupsManager = popupsManager;
        this.firebase = firebase;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
        this.userSecurity = userSecurity;
        this.gameSaving = gameSaving;

        firebase.Authentication.UserAuthenticationStream.Subscribe(SetConnectionState);
    }

    /// <summary>
    /// When signed out, the label shows the localized chef id text instead of an email. UserEmail
    /// is updated before the emit, so subscribers read the new value.
    /// </summary>
    private void SetConnectionState(bool connected)
    {
		UserEmail = connected ? firebase.Authentication.UserEmail : ScriptLocalization.POPUP_SETTINGS.CHEF_ID.ToUpper();
        connectionStateSubject.OnNext(connected);
    }

    public SettingsSettingsConnectionButtonViewModel CreateConnectButtonViewModel()
    {
        // Clears the subscriptions tied to any earlier button, so only the newest button reacts to
        // taps and state changes.
        connectionButtonSubscriptions.Clear();
        var connectionButtonViewModel=new SettingsSettingsConnectionButtonViewModel(firebase.Authentication.UserAuthenticated);
        // The authentication state is read when the tap happens, not when the button was built.
        connectionButtonSubscriptions.Add(connectionButtonViewModel.ButtonTapStream.Subscribe(_ => OnConnectionButtonTap(firebase.Authentication.UserAuthenticated)));
        connectionButtonSubscriptions.Add(ConnectionStateStream.Subscribe(connectionButtonViewModel.SetConnectionState));
        return connectionButtonViewModel;
    }

    private void OnConnectionButtonTap(bool connected)
    {
        if (connected)
        {
            popupsManager.AccountConnectionTwoOptionsPopupViewModel.OpenPopup(new
                AccountConnectionTwoOptionsPopupModel(ScriptLocalization.POPUP_SETTINGS.DISCONNECT, ScriptLocalization.POPUP_AUTHENTICATION_INFO.DISCONNECT_REMINDER,
                ScriptLocalization.POPUP_SETTINGS.DISCONNECT.ToUpper(), ScriptLocalization.GENERAL.BACK.ToUpper(),true),()=>
                    userSecurity.CallSecurityCheck().Subscribe(HandleDisconnect));
        }
        else
        {
            popupsManager.AccountOptionsPopupViewModel.OpenPopup();
        }
    }

    private void HandleDisconnect(HttpStatusCode statusCode)
    {
        // 204 and 200 both go ahead with the disconnect, and 401 aborts it. A status of zero shows
        // the connection error popup, and any other status is only logged.
        switch (statusCode)
        {
            case HttpStatusCode.NoContent:
                DisconnectAndUploadSave();
                break;
            case HttpStatusCode.OK:
                DisconnectAndUploadSave();
                break;
            case HttpStatusCode.Unauthorized:
                InterruptDisconnectAndDisplayError();
                break;
            case 0:
                DisplayNoInternetConnectionPopup();
                break;
            default:
                Debug.LogError(statusCode);
                break;
        }
    }

    private void DisconnectAndUploadSave()
    {
        // The local save is written first so that the cloud sync uploads current data. Logout
        // happens only after the sync completes; if the sync fails, the user stays signed in and
        // sees the error popup.
        gameSaving.Save();
        cloudSaveSynchronization.SyncSavesInCloud().Subscribe(Unit => { }, Error =>
        {
            DisplayNoInternetConnectionPopup();
            return;
        }, () =>
        {
            firebase.Authentication.LogOut();
            cloudSaveSynchronization.HandleLogOut();
        });
    }

    private void InterruptDisconnectAndDisplayError()
    {
        // Logs out at once; the cloud save logout handling runs in the info popup's callback.
        firebase.Authentication.LogOut();
        popupsManager.AccountConnectionInfoPopupViewModel.OpenPopup(new
            AccountConnectionInfoPopupModel(ScriptLocalization.POPUP_AUTHENTICATION.ACCOUNT_OPTIONS,
            ScriptLocalization.POPUP_AUTHENTICATION_INFO.ACCOUNT_TRANSFERED,
            ScriptLocalization.GENERAL.OKAY.ToUpper()),() => cloudSaveSynchronization.HandleLogOut());
    }

    private void DisplayNoInternetConnectionPopup()
    {
        popupsManager.AccountConnectionInfoPopupViewModel.OpenPopup(new
            AccountConnectionInfoPopupModel(ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_TITLE,
            ScriptLocalization.POPUP_AUTHENTICATION_INFO.CANNOT_DISCONNECT, ScriptLocalization.GENERAL.OKAY.ToUpper()));
    }
}
