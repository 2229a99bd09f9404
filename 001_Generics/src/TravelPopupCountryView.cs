/*
 * Shows one country's upper-cased name, its flag and a selection button, and toggles an overlay to
 * mark the country selected. SetViewModel drops the subscription to any previous view model before
 * binding the new one, so a reused view follows only the latest country's selection stream.
 */
using System;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class TravelPopupCountryView : MonoBehaviour {
    [Header("References")]
    [SerializeField] private ReactiveButtonView countrySelectionButton;
    [SerializeField] private GameObject selectedCountryOverlay;
    [SerializeField] private TextMeshProUGUI countryNameLabel;
    [SerializeField] private Image flagImage;
    
    private TravelPopupCountryViewModel viewModel;
    private DisposeBag disposeBag = new DisposeBag();
    
    public void SetViewModel(TravelPopupCountryViewModel viewModel) {
        disposeBag.ClearDisposables();
        this.viewModel = viewModel;
        countryNameLabel.text = viewModel.CountryName.ToUpper();
        flagImage.sprite = viewModel.CountryFlag;
        countrySelectionButton.SetViewModel(viewModel.CountrySelectionButtonViewModel);
        disposeBag.AddDisposable(viewModel.CountrySelectionObservable.Subscribe(SetSelected));
    }

    /// <summary>
    /// Public, so the overlay can also be set directly without the view model's stream.
    /// </summary>
    public void SetSelected(bool selected) {
        selectedCountryOverlay.SetActive(selected);
    }
}
