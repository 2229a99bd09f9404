using System;
using UniRx;
using UnityEngine;

/// <summary>
/// One country entry of the travel popup: its name, flag, selection button and selected state.
/// </summary>
public class TravelPopupCountryViewModel
{
    private readonly BehaviorSubject<bool> countrySelectionSubject;

    public TravelPopupCountryViewModel(CountryData countryData, bool selected)
    {
        Country = countryData.Country;
        CountryName = countryData.CountryName;
        CountryFlag = countryData.FlagSprite;
        CountrySelectionButtonViewModel = new ReactiveButtonViewModel();
        // BehaviorSubject replays the latest value, so a view that subscribes later still gets the
        // current selection.
        countrySelectionSubject = new BehaviorSubject<bool>(selected);
    }

    public Country Country { get; private set; }
    public string CountryName { get; private set; }
    public Sprite CountryFlag { get; private set; }
    public ReactiveButtonViewModel CountrySelectionButtonViewModel { get; private set; }
    public IObservable<bool> CountrySelectionObservable => countrySelectionSubject.AsObservable();

    public void SetSelected(bool selected)
    {
        // Emits even when the value is unchanged, so subscribers can see repeated trues or falses.
        countrySelectionSubject.OnNext(selected);
    }
}
