/*
 * Shows one settings option and its toggle. Each value from the option view model's active stream
 * sets both the wire-with-toggle sprite and the option's own icon to the matching activeness
 * variant.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class SettingsOptionView : MonoBehaviour
{
    [Header("References")]
    [SerializeField]
    private ReactiveButtonView toggleButton = null;
    [SerializeField]
    private Image optionIconImage = null;
    [SerializeField]
    private Image toggleWithWireImage = null;

    [Header("Parameters")]
    [SerializeField]
    private ActivenessDependantSprite wireWithToggleSprites = null;

    private SettingsOptionViewModel viewModel = null;

    public void SetOptionViewModel(SettingsOptionViewModel viewModel)
    {
        this.viewModel = viewModel;
        // The view model's stream is a behavior subject, so this subscription draws the current
        // state right away.
        viewModel.ActiveStream.Subscribe(SetOptionActive);
        toggleButton.SetViewModel(viewModel.CreateToggleButtonViewModel());
    }

    private void SetOptionActive(bool active)
    {
        toggleWithWireImage.sprite = wireWithToggleSprites.GetOptionForActiveness(active);
        optionIconImage.sprite = viewModel.Option.Icons.GetOptionForActiveness(active);
    }
}
