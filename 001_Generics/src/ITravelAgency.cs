using System;
using UniRx;

public interface ITravelAgency
{
    IObservable<Unit> WillChangeCountryStream { get; }
    IObservable<Country> CountryChangeStream { get; }
    IObservable<Country> ArriveInNewCountryStream { get; }
    IObservable<Unit> TravelUnlockedStream { get; }
    Country CurrentCountry { get; }
    Country PreviousCountry { get; }
    string CurrentCountryName { get; }
    Country CountryLeastVisited { get; }
    Country CountryMostVisited { get; }
    bool TravelingUnlocked { get; }
    CountriesData CountriesData { get; }
    CountryData CurrentCountryData { get; }

    void TravelToCountry(Country country);
}
