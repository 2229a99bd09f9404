/*
 * Two-option popup view that writes the view model's cut-value multiplier into its description and
 * draws above its siblings when opened.
 */
using TMPro;
using UnityEngine;

public class CoffeeTimePopupView<T> : TwoOptionsPopupView<T> where T : CoffeeTimePopupViewModel
{
    [SerializeField]
    TextMeshProUGUI descriptionLabel;
    string baseDescription;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        // Only the raw template is cached here; the multiplier replaces "#1" in OpenPopup, so each
        // opening shows the value current at that moment.
        baseDescription = I2.Loc.ScriptLocalization.POPUP_DESCRIPTION.COFFEE_TIME;
    }

    protected override void OpenPopup()
    {
        transform.SetAsLastSibling();
        descriptionLabel.text = baseDescription.Replace("#1", ViewModel.CutValueMultiplier.ToString());
        base.OpenPopup();
    }
}
