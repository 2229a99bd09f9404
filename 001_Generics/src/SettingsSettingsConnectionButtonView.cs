/*
 * Connect/disconnect button that restyles itself from its view model's connection state. It shows
 * the disconnect sprite while connected and the connect sprite otherwise, with the view model's
 * label text.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UniRx;

public class SettingsSettingsConnectionButtonView : ReactiveButtonView
{

    [Header("References")]
    [SerializeField]
    private Image buttonImage = null;
    [SerializeField]
    private TextMeshProUGUI buttonLabel = null;

    [Header("Parameters")]
    [SerializeField]
    private Sprite connectButtonSprite = null;
    [SerializeField]
    private Sprite disconnectButtonSprite = null;


    private SettingsSettingsConnectionButtonViewModel connectionButtonViewModel = null;

    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        // The cast throws if any other button view model type is passed in.
        connectionButtonViewModel = (SettingsSettingsConnectionButtonViewModel)viewModel;
        // The replay subject delivers the current state here at once, before the base class sets
        // up tap handling.
        connectionButtonViewModel.ConnectionStateStream.Subscribe(SetButtonState);
        base.SetViewModel(connectionButtonViewModel);
    }

    private void SetButtonState(bool connected)
    {
        buttonImage.sprite = connected ? disconnectButtonSprite : connectButtonSprite;
        buttonLabel.text = connectionButtonViewModel.ButtonLabelText;
    }
}
