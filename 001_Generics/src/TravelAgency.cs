/*
 * Tracks which country the player is in and whether traveling is unlocked. The constructor loads
 * the travel settings from "travel.dat" and the country list from a text asset. Initialize wires
 * scene unloading to the arrival stream, applies saved or default state, and, if traveling is
 * still locked, starts a TravelingUnlocker. Saved state must be passed to LoadTravelAgencyData
 * before Initialize. Country changes and unlocking are announced through four streams.
 */
using UniRx;
using System;
using System.Collections.Generic;
using System.Linq;
using I2.Loc;
using UnityEngine;
using Zenject;

public class TravelAgency : ITravelAgency
{
    IScenesManagementCenter scenesManagementCenter;
    TravelingUnlocker travelingUnlocker;
    CheferyManager cheferyManager;
    PopupsManager popupsManager;

    TravelAgencySaveLoadDataV1 saveLoadData;

    readonly Subject<Unit> willChangeCountrySubject = new Subject<Unit>();
    /// <summary>
    /// ReplaySubject of size 1, so a country pushed during Load is still delivered to the arrival
    /// pipeline and to later subscribers.
    /// </summary>
    readonly ReplaySubject<Country> countryChangeSubject = new ReplaySubject<Country>(1);
    readonly Subject<Country> arriveInNewCountrySubject = new Subject<Country>();
    readonly Subject<Unit> travelUnlockedSubject = new Subject<Unit>();

    readonly TravelData travelData;
    readonly int travelingUnlockLevel;

    public TravelAgency (ResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter)
    {
        string jsonData = BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("travel.dat");
        travelData = new JsonConverter().ObjectFromJson<TravelData>(jsonData);
        travelingUnlockLevel = travelData.TravelUnlockLevel;

        // JsonUtility fills only the serialized fields. The computed country, name and sprites
        // stay unset on these instances.
        CountriesData = JsonUtility.FromJson<CountriesData>(resourcesLoader.LoadTextFromTextAsset("DataFiles/Shared/countries_json"));
        // Each parsed entry is rebuilt with the copy constructor, so every CountryData has its
        // enum value, localized name and sprites resolved.
        CountriesData = new CountriesData(CountriesData.Countries.Select(country => country = new CountryData(country, resourcesLoader, scriptLocalizationAdapter)).ToList());
    }

    /// <summary>
    /// A new list is built on every access, always holding the same three countries in this order.
    /// </summary>
    public static List<Country> AllCountries 
    { 
        get 
        { 
            return new List<Country>() 
            {
                Country.italy,
                Country.china,
                Country.usa
            };
        } 
    }

    public IObservable<Unit> WillChangeCountryStream 
    { 
        get 
        {
            return willChangeCountrySubject.AsObservable(); 
        }
    }

    public IObservable<Country> CountryChangeStream 
    { 
        get 
        {
            return countryChangeSubject.AsObservable(); 
        }
    }

    public IObservable<Country> ArriveInNewCountryStream 
    { 
        get 
        {
            return arriveInNewCountrySubject.AsObservable(); 
        }
    }

    public IObservable<Unit> TravelUnlockedStream 
    {
        get 
        {
            return travelUnlockedSubject.AsObservable();
        }
    }

    public Country CurrentCountry { get; private set; }

    public Country PreviousCountry { get; private set; }

    public string CurrentCountryName { 
        get {
            return GetCurrentCountryName();
        }
    }

    public Country CountryLeastVisited { get; private set; }

    public Country CountryMostVisited { get; private set; }

    public bool TravelingUnlocked { get; private set; }

    public CountriesData CountriesData { get; private set; }

    /// <summary>
    /// Looks up the entry for the current country. Find returns null if the country list has no
    /// matching entry.
    /// </summary>
    public CountryData CurrentCountryData { 
        get {
            return CountriesData.Countries.Find(x => x.Country == CurrentCountry);
        }
    }

    [Inject]
    public void ConstructWithInjection (IScenesManagementCenter scenesManagementCenter, CheferyManager cheferyManager, PopupsManager popupsManager)
    {
        this.cheferyManager = cheferyManager;
        this.popupsManager = popupsManager;
        this.scenesManagementCenter = scenesManagementCenter;
    }

    public void Initialize ()
    {
        // When the scene state reaches Unloaded, ZipLatest pairs it with the latest country
        // change. The country is then forwarded to the arrival stream. The subscription is set up
        // before Load, so a change pushed by LoadUsingData is also paired.
        var travellingCompletedDisposable = scenesManagementCenter.LoadingStateStream
            .Where(x => x == SceneLoadingState.Unloaded)
            .ZipLatest(CountryChangeStream, (x, y) => y)
                .Subscribe(arriveInNewCountrySubject);
        // The scenes management center takes ownership of this subscription and disposes it with
        // its other disposables.
        scenesManagementCenter.AddToDisposables(travellingCompletedDisposable);

        Load();

        // An already unlocked save needs no unlocker, so no chefery level subscription is made.
        if (TravelingUnlocked)
            return;
        
        // The unlocker emits when the chefery level reaches travelingUnlockLevel. UnlockTraveling
        // then sets the flag and notifies subscribers.
        travelingUnlocker = new TravelingUnlocker (travelingUnlockLevel, cheferyManager, popupsManager);
        travelingUnlocker.UnlockStream
            .Subscribe(_ => UnlockTraveling());
    }

    void Load ()
    {
        if (saveLoadData == null) {
            LoadDefault();
        }
        else {
            LoadUsingData(saveLoadData);
        }
    }

    /// <summary>
    /// Only stores the save. It must be called before Initialize, because Load reads it only there.
    /// </summary>
    public void LoadTravelAgencyData (TravelAgencySaveLoadDataV1 saveLoadData)
    {
        this.saveLoadData = saveLoadData;
    }

    void LoadDefault ()
    {
        // A fresh game starts in the configured start country, with previous equal to current, so
        // no country change is signaled.
        CurrentCountry = travelData.StartCountry;
        PreviousCountry = CurrentCountry;
        CountryMostVisited = Country.italy;
        CountryLeastVisited = Country.italy;
        TravelingUnlocked = false;
    }

    void LoadUsingData (TravelAgencySaveLoadDataV1 saveLoadData)
    {
        CurrentCountry = saveLoadData.CurrentCountry;
        // PreviousCountry is set to the current country rather than to the saved previous one.
        PreviousCountry = CurrentCountry;
        CountryMostVisited = saveLoadData.CountryMostVisited;
        CountryLeastVisited = saveLoadData.CountryLeastVisited;
        TravelingUnlocked = saveLoadData.TravelingUnlocked;

        // A save whose current and previous countries differ was made after a trip. For example,
        // saved italy then china pushes china, which is then paired with the next Unloaded scene
        // state.
        if (saveLoadData.CurrentCountry != saveLoadData.PreviousCountry)
            countryChangeSubject.OnNext(CurrentCountry);
    }

    public void TravelToCountry (Country country)
    {
        // Fired before the fields change, so subscribers still see the old CurrentCountry.
        willChangeCountrySubject.OnNext(Unit.Default);

        PreviousCountry = CurrentCountry;
        CurrentCountry = country;

        // The analytics event records the trip from the country just left to the new one.
        var travelAnalyticsEvent = new GameLoopTravelAnalyticsEvent(PreviousCountry, CurrentCountry);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(travelAnalyticsEvent);
    }

    void UnlockTraveling ()
    {
        // Guards against a repeated unlock, so TravelUnlockedStream emits at most once per
        // instance.
        if (TravelingUnlocked)
            return;
        
        TravelingUnlocked = true;
        travelUnlockedSubject.OnNext(Unit.Default);
    }

    string GetCurrentCountryName ()
    {
        switch (CurrentCountry)
        {
            case Country.italy:
                return ScriptLocalization.GENERAL.ITALY;
            case Country.usa:
                return ScriptLocalization.GENERAL.USA;
            case Country.china:
                return ScriptLocalization.GENERAL.CHINA;
            default:
                // Any Country value other than these three throws instead of returning a name.
                throw new ArgumentException("Country must be set");
        }
    }

    public TravelAgencySaveLoadDataV1 SaveTravelAgencyData ()
    {
        // Arguments follow the constructor's order: current, previous, least visited, most
        // visited, unlocked.
        return new TravelAgencySaveLoadDataV1(CurrentCountry, PreviousCountry, CountryLeastVisited, CountryMostVisited, TravelingUnlocked);
    }
}
