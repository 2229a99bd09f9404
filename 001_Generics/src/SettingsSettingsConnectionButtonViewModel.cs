/*
 * Button view model that holds the connection state, seeded from the constructor argument and
 * replayed to late subscribers, together with the matching localized connect or disconnect label.
 */
using I2.Loc;
using UniRx;
using System;

public class SettingsSettingsConnectionButtonViewModel : ReactiveButtonViewModel
{
    private ReplaySubject<bool> connectionStateSubject = null;
    public IObservable<bool> ConnectionStateStream => connectionStateSubject.AsObservable();
    public string ButtonLabelText { get; private set; }

    public SettingsSettingsConnectionButtonViewModel(bool connectionState)
    {
        connectionStateSubject = new ReplaySubject<bool>(1);
        SetConnectionState(connectionState);
    }

    public void SetConnectionState(bool connectionState)
    {
        // The label is set before emitting, so views that read it in their handler get the new
        // text.
        ButtonLabelText = connectionState ? ScriptLocalization.POPUP_SETTINGS.DISCONNECT.ToUpper() : ScriptLocalization.POPUP_SETTINGS.CONNECT.ToUpper();
        connectionStateSubject.OnNext(connectionState);
    }
}
