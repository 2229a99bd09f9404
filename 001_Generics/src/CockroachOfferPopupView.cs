/*
 * Popup view that builds its title from a localized template and binds a fixed list of deal panels
 * to the view models the popup view model pushes. SetViewModel wires the cancel button and
 * subscribes to deal updates. The title is refreshed both at binding and on every opening, because
 * the missing-star count changes with each transaction.
 */
using System.Collections.Generic;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class CockroachOfferPopupView<T> : BasePopupView<T> where T : CockroachOfferPopupViewModel {
    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI titleLabel;
    [SerializeField]
    private List<CockroachOfferDealPanelViewWrapper> panelsView;
    [SerializeField]
    private ReactiveButtonView cancelButton;

    private ResourcesLoader resourcesLoader;
    private string baseTitle;

    [Inject]
    public void ConstructWithInjection(ResourcesLoader resourcesLoader) {
        this.resourcesLoader = resourcesLoader;
    }

    public override void SetViewModel(T viewModel) {
        base.SetViewModel(viewModel);

        baseTitle = I2.Loc.ScriptLocalization.POPUP_TITLE_BEST_DEAL.TITLE;
        cancelButton.SetViewModel(ViewModel.CreateViewModelForCancelButton());
        disposeBag.AddDisposable(ViewModel.DealsUpdateStream.Subscribe(SetupPanels));
        
        SetTitleLabel();
    }

    /// <summary>
    /// Panel i receives view model i, so panelsView needs at least as many entries as the incoming
    /// list.
    /// </summary>
    private void SetupPanels(List<CockroachOfferDealPanelViewModel> viewModels) {
        for (int i = 0; i < viewModels.Count; i++) {
            panelsView[i].SetViewModel(viewModels[i], resourcesLoader);
        }
    }

    protected override void OpenPopup() {
        SetTitleLabel();
        
        base.OpenPopup();
    }

    /// <summary>
    /// #1 is replaced before uppercasing and the sprite tag is inserted after it, so the tag keeps
    /// its lowercase name. #3 becomes a line break.
    /// </summary>
    private void SetTitleLabel() {
        titleLabel.text = baseTitle
            .Replace("#1", ViewModel.AmountOfMissingStars.ToString())
            .ToUpper()
            .Replace("#2", "<sprite name=star>")
            .Replace("#3", "\n");
    }
}
