/*
 * Shows two store deals side by side with a cancel button and a title naming how many stars are
 * missing. SetViewModel stores the localized title template and wires the cancel button. Every
 * open rebuilds the title and both panels before the base open, so the current missing-star count
 * and fresh panel models are used.
 */
using UnityEngine;
using TMPro;
using Zenject;

public class BestDealPopupView<T> : BasePopupView<T> where T : BestDealPopupViewModel
{
    [Header("Components")]
    [SerializeField] private TextMeshProUGUI titleLabel;
    [SerializeField] private BestDealPanelViewWrapper bestDealPopupView;
    [SerializeField] private WorseDealPanelViewWrapper worseDealPanelView;
    [SerializeField] private ReactiveButtonView cancelButton;

    private IResourcesLoader resourcesLoader;
    private string baseTitle;

    [Inject]
    public void ConstructWithInjection(IResourcesLoader resourcesLoader)
    {
        this.resourcesLoader = resourcesLoader;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        baseTitle = I2.Loc.ScriptLocalization.POPUP_TITLE_BEST_DEAL.TITLE;
        cancelButton.SetViewModel(ViewModel.CreateViewModelForCancelButton());
        SetupPanels();
        SetTitleLabel();
    }

    protected override void OpenPopup()
    {
        SetTitleLabel();
        SetupPanels();
        base.OpenPopup();
    }

    private void SetTitleLabel()
    {
        // "#1" is filled with the missing-star count before upper-casing. The sprite tag and line
        // break are inserted afterwards, so the lowercase sprite name is not upper-cased.
        titleLabel.text = baseTitle
            .Replace("#1", ViewModel.AmountOfMissingStars.ToString())
            .ToUpper()
            .Replace("#2", "<sprite name=star>")
            .Replace("#3", "\n");
    }


    /// <summary>
    /// Each call gets new panel view models. The view model drops the subscriptions of the previous
    /// ones.
    /// </summary>
    private void SetupPanels()
    {
        bestDealPopupView.SetViewModel(ViewModel.CreateViewModelForBestDealPanel(), resourcesLoader);
        worseDealPanelView.SetViewModel(ViewModel.CreateViewModelForWorseDealPanel(), resourcesLoader);
    }
}
