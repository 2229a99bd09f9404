/*
 * Button that takes its background and icon sprites from a social service button view model, once,
 * when the view model is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsSocialServiceButtonView : ReactiveButtonView
{
    [Header("References")]
    [SerializeField]
    private Image buttonBackgroundImage = null;
    [SerializeField]
    private Image buttonIconImage = null;

    private SettingsSocialServiceButtonViewModel socialServiceButtonViewModel = null;

    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        // The cast throws for any other view model type. The base setup runs first, and then the
        // look is applied.
        socialServiceButtonViewModel = (SettingsSocialServiceButtonViewModel)viewModel;
        SetButtonLook();
    }

    private void SetButtonLook()
    {
        buttonBackgroundImage.sprite = socialServiceButtonViewModel.ButtonBackgroundSprite;
        buttonIconImage.sprite = socialServiceButtonViewModel.ButtonIconSprite;
    }
}
