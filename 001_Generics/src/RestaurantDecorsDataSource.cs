/*
 * Owns the current country's decoration catalogue and the list of claimable decoration ids that is
 * saved and restored. Load parses the catalogue from a text asset, sorts it with
 * RestaurantDecorData.CompareTo, then takes the saved ids or starts with an empty list. Load must
 * run before the add, remove and save members, which use both lists. Adding a new id emits the
 * matching decoration on DecorationUnlockedStream and reports an analytics event.
 */
using System.Collections.Generic;
using UniRx;
using System;

public class RestaurantDecorsDataSource : IRestaurantDecorDataUnlockable
{
    private List<int> loadedData;
    private IResourcesLoader resourcesLoader;
    private ITravelAgency travelAgency;
    private ITimeManager timeManager;
    private RestaurantDecorsParser restaurantDecorsParser;
    private readonly Subject<RestaurantDecorData> decorationUnlockedSubject = new Subject<RestaurantDecorData>();

    public RestaurantDecorsDataSource(IResourcesLoader resourcesLoader, ITravelAgency travelAgency, ITimeManager timeManager, RestaurantDecorsParser restaurantDecorsParser)
    {
        this.resourcesLoader = resourcesLoader;
        this.travelAgency = travelAgency;
        this.restaurantDecorsParser = restaurantDecorsParser;
        this.timeManager = timeManager;
    }

    public List<RestaurantDecorData> CheferyDecorationsData { get; private set; }

    public List<int> ClaimableDecorations { get; private set; }
    
    public IObservable<RestaurantDecorData> DecorationUnlockedStream => decorationUnlockedSubject.AsObservable();

    public void AddClaimableDecorationId(int id)
    {
        // A duplicate id is ignored, so an id emits and reports at most once until it is removed.
        // Find returns null when no catalogue entry has the id, and that null is emitted.
        if (!ClaimableDecorations.Contains(id))
        {
            ClaimableDecorations.Add(id);
            
            decorationUnlockedSubject.OnNext(CheferyDecorationsData.Find(x => x.Id == id));
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(new UnlockRestaurantDecorAnalyticsEvent(travelAgency.CurrentCountry, id.ToString(), timeManager.TimeSpentInGame));
        }
    }
    
    public void RemoveClaimedDecorationId(int id)
    {
        if (ClaimableDecorations.Contains(id))
        {
            ClaimableDecorations.Remove(id);
        }
    }

    public void Load(List<int> data = null)
    {
        LoadInvestmentsFromFile();
        SortDecorations();
        
        if (data == null)
        {
            LoadDefault();
            return;
        }

        // The passed list is kept as the same instance, not copied, so later additions change the
        // caller's list and Save returns that instance.
        loadedData = data;
        LoadUsingData();
    }

    private void LoadInvestmentsFromFile()
    {
        CheferyDecorationsData = restaurantDecorsParser.Parse(resourcesLoader.LoadTextFromTextAsset(travelAgency.CurrentCountryData.DecorationsDataFilePath));
    }

    private void SortDecorations()
    {
        CheferyDecorationsData.Sort();
    }

    private void LoadDefault()
    {
        ClaimableDecorations = new List<int>();
    }
    
    /// <summary>
    /// A progress reset empties the claimable ids but keeps the parsed catalogue.
    /// </summary>
    public void OnProgressReset()
    {
        ClearUnlockedDecorations();
    }
    
    private void ClearUnlockedDecorations()
    {
        ClaimableDecorations = new List<int>();
    }

    private void LoadUsingData()
    {
        ClaimableDecorations = loadedData;
    }

    public List<int> Save()
    {        
        return ClaimableDecorations;
    }
}
