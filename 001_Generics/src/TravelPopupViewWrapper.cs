using System.Collections.Generic;
using UnityEngine;

public class TravelPopupViewWrapper : BasePopupView<TravelPopupViewModel>
{
    [Header("References")]
    [SerializeField] private List<TravelPopupCountryView> countryViews;
    [SerializeField] private ReactiveButtonView travelButton;
    [SerializeField] private ReactiveButtonView closeButton;

    public override void SetViewModel(TravelPopupViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        // Pairs views and view models by index up to the shorter list. Extra views are left
        // unbound, and extra countries get no view.
        for (var i = 0; i < countryViews.Count && i < viewModel.CountryViewModels.Count; i++)
            countryViews[i].SetViewModel(viewModel.CountryViewModels[i]);

        travelButton.SetViewModel(viewModel.CreateViewModelForTravelButton());
        closeButton.SetViewModel(viewModel.CreateViewModelForCloseButton());
    }
}
