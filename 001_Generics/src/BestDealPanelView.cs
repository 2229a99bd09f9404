/*
 * Extends the worse-deal panel with a "percent more" label driven by the view model's stream and a
 * localized best-deal heading.
 */
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class BestDealPanelView<T> : WorseDealPanelView<T> where T : BestDealPanelViewModel
{
    [SerializeField] TextMeshProUGUI howManyPercentMoreLabel;
    [SerializeField] TextMeshProUGUI bestDealLabel;

    public override void SetViewModel(T viewModel, IResourcesLoader resourcesLoader)
    {
        base.SetViewModel(viewModel, resourcesLoader);
        ViewModel.HowManyPercentMoreStream.Subscribe(SetPercentLabel);
    }

    private void SetPercentLabel(decimal? value)
    {
        if (value != null)
        {
            // Example: a value of 25 shows as "25% " followed by the localized "more" word, all
            // upper-cased.
            howManyPercentMoreLabel.text = $"{value.ToString()}% {I2.Loc.ScriptLocalization.GENERAL.MORE}".ToUpper();
        }
        else
        {
            // Null means the percentage could not be calculated, for example before both prices
            // are known.
            howManyPercentMoreLabel.text = "N/A";
        }
    }

    protected override void SetPanelInfo()
    {
        base.SetPanelInfo();
        bestDealLabel.text = I2.Loc.ScriptLocalization.POPUP_DESCRIPTION_BEST_DEAL.BEST_DEAL.ToUpper();
    }
}
