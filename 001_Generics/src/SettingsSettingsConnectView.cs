/*
 * Shows the account connection state: a wire sprite, a colored label with the view model's user
 * email text, and a connect button whose view model this view model creates.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using System;

public class SettingsSettingsConnectView : MonoBehaviour
{
    [Header("References")]
    [SerializeField]
    private Image wireImage = null;
    [SerializeField]
    private SettingsSettingsConnectionButtonView connectButton = null;
    [SerializeField]
    private TextMeshProUGUI userEmailLabel = null;

    [Header("Parameters")]
    [SerializeField]
    private Sprite connectedWireSprite = null;
    [SerializeField]
    private Sprite disconnectedWireSprite = null;
    [SerializeField]
    private Color connectedIdColor = Color.white;
    [SerializeField]
    private Color disconnectedIdColor = Color.white;

    private SettingsSettingsConnectViewModel viewModel = null;
    IDisposable connectionStateSubscription = Disposable.Empty;

    public void SetViewModel(SettingsSettingsConnectViewModel viewModel)
    {
        this.viewModel = viewModel;
        connectButton.SetViewModel(viewModel.CreateConnectButtonViewModel());
        // The view model's stream replays the latest state, so a state that is already known is
        // drawn at once. The handle is kept so that OnDestroy can stop the updates.
        connectionStateSubscription=viewModel.ConnectionStateStream.Subscribe(SetConnectionState);
    }

    private void SetConnectionState(bool connected)
    {
        wireImage.sprite = connected ? connectedWireSprite : disconnectedWireSprite;
        userEmailLabel.color = connected ? connectedIdColor : disconnectedIdColor;
        // UserEmail is set before the state is emitted, so it already matches the connected value.
        userEmailLabel.text = viewModel.UserEmail;
    }

    private void OnDestroy()
    {
        connectionStateSubscription.Dispose();
    }
}
