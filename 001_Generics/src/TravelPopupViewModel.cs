using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;

/// <summary>
/// Lists the countries; confirming a country other than the current one travels there and loads
/// the travel scene, which swaps the main scene.
/// </summary>
public class TravelPopupViewModel : BasePopupViewModel
{
    private readonly ITravelAgency travelAgency;
    private readonly IScenesManagementCenter scenesManagementCenter;
    private readonly Subject<Country> travelSubject = new Subject<Country>();

    public TravelPopupViewModel(CountriesData countriesData, Country currentCountry, ITravelAgency travelAgency,
        IScenesManagementCenter scenesManagementCenter, IAudioManager audioManager) : base(audioManager)
    {
        this.travelAgency = travelAgency;
        this.scenesManagementCenter = scenesManagementCenter;
        SelectedCountry = currentCountry;

        CountryViewModels = countriesData.Countries.Select(x => new TravelPopupCountryViewModel(x, x.Country == currentCountry)).ToList();
        foreach (var countryViewModel in CountryViewModels)
        {
            var country = countryViewModel.Country;
            disposeBag.AddDisposable(countryViewModel.CountrySelectionButtonViewModel.ButtonTapStream.Subscribe(_ => SelectCountry(country)));
        }
    }

    public List<TravelPopupCountryViewModel> CountryViewModels { get; private set; }
    public Country SelectedCountry { get; private set; }
    public IObservable<Country> TravelStream => travelSubject.AsObservable();

    public void SelectCountry(Country country)
    {
        SelectedCountry = country;
        CountryViewModels.ForEach(x => x.SetSelected(x.Country == country));
    }

    public ReactiveButtonViewModel CreateViewModelForTravelButton()
    {
        var viewModel = new ReactiveButtonViewModel();
        disposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(_ => Travel()));
        return viewModel;
    }

    public ReactiveButtonViewModel CreateViewModelForCloseButton()
    {
        var viewModel = new ReactiveButtonViewModel();
        disposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(_ => HidePopup()));
        return viewModel;
    }

    /// <summary>
    /// The agency changes country before TravelStream fires, so the save it triggers files the
    /// country being left under its own name.
    /// </summary>
    public void Travel()
    {
        if (SelectedCountry == travelAgency.CurrentCountry)
            return;

        HidePopup();
        travelAgency.TravelToCountry(SelectedCountry);
        travelSubject.OnNext(SelectedCountry);
        scenesManagementCenter.LoadSceneAsync(Scenes.TravelSceneName);
    }
}
