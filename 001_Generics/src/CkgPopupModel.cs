/*
 * Holds the collectibles of one CkgType as two table sections and tracks how many are available
 * but not yet unlocked. The two constructors differ only in which collection data builds the
 * lists; each stores its dependencies, sets the titles, fills both sections and then subscribes.
 * The count lives in a BehaviorSubject, so new subscribers get the latest value. Item streams move
 * it up or down, and the first CkgModelUpdateStream event replaces it with a full recount. The
 * ITableViewDataSource methods read sections and titles by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using UniRx;

public class CkgPopupModel : ITableViewDataSource
{
    /// <summary>
    /// Index 0 holds purchasables and index 1 unlockables, in the order the constructors add them;
    /// sectionTitles must line up with these indexes.
    /// </summary>
    public readonly List<List<CkgObject>> CkgObjects = new List<List<CkgObject>>();

    /**
     *   Constructors
     */
    public CkgPopupModel(CkgType type, string sectionCellTitle, string sectionCellBonusTitle, string sectionCellIconPath, CkgObjectCollectionData ckgObjectCollectionData, string[] sectionTitles, AchievementsHintBuilder achievementsHintBuilder, ICKGManager ckgManager, IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalization, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        this.resourcesLoader = resourcesLoader;
        this.ckgManager      = ckgManager;
        
        Initialize(type, sectionCellTitle, sectionCellBonusTitle, sectionCellIconPath, sectionTitles);
        CkgObjects.Add(ckgObjectCollectionData.GetCkgPurchasables(type, scriptLocalization, resourcesLoader, priceFetcher, platformSourcing));
        CkgObjects.Add(ckgObjectCollectionData.GetCkgUnlockables(type, scriptLocalization, resourcesLoader, achievementsHintBuilder));
        // Must run after both lists are added, because it subscribes only to the objects present
        // at that moment.
        SubscribeObjects();
    }

    public CkgPopupModel(CkgType type, string sectionCellTitle, string sectionCellBonusTitle, string sectionCellIconPath, CkgPetCollectionData ckgPetCollectionData, string[] sectionTitles, AchievementsHintBuilder achievementsHintBuilder, ICKGManager ckgManager, IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalization, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        this.resourcesLoader = resourcesLoader;
        this.ckgManager      = ckgManager;
        
        Initialize(type, sectionCellTitle, sectionCellBonusTitle, sectionCellIconPath, sectionTitles);
        CkgObjects.Add(ckgPetCollectionData.GetCkgPurchasables(scriptLocalization, resourcesLoader, priceFetcher, platformSourcing));
        CkgObjects.Add(ckgPetCollectionData.GetCkgUnlockables(scriptLocalization, resourcesLoader, achievementsHintBuilder));
        SubscribeObjects();
    }

    public string SectionCellTitle { get; private set; }
    public string SectionCellBonusTitle { get; private set; }
    public string SectionCellIconPath { get; private set; }

    public IObservable<int> AvailableCkgObjectsStream
    {
        get
        {
            return availableCkgObjectsSubject.AsObservable();
        }
    }

    /// <summary>
    /// Starts at 0 and keeps its last value for late subscribers.
    /// </summary>
    private BehaviorSubject<int> availableCkgObjectsSubject = new BehaviorSubject<int>(0);

    /**
     *   Private methods
     */
    private void SubscribeObjects()
    {
        var objects = CkgObjects.SelectMany(x => x).ToList();
        // Each availability event adds one to the current value.
        objects.ForEach(x => x.AvailableStream.Subscribe(_ => availableCkgObjectsSubject.OnNext(availableCkgObjectsSubject.Value + 1)));
        // Each unlock subtracts one, clamped at 0 so the count never goes negative; for example, 0
        // stays 0.
        objects.ForEach(x => x.UnlockStream.Subscribe(_ => availableCkgObjectsSubject.OnNext(Math.Max(0, availableCkgObjectsSubject.Value - 1))));
        // The handle is kept so OnCkgModelLoad can stop listening after the first update.
        loadStreamSubcription = ckgManager.CkgModelUpdateStream.Subscribe(_ => OnCkgModelLoad());
    }

    private void OnCkgModelLoad()
    {
        // The recount replaces the running value; for example, 3 available objects of which 1 is
        // unlocked give 2.
        availableCkgObjectsSubject.OnNext(CkgObjects.SelectMany(x => x).ToList().FindAll(x => x.IsAvailable && !x.IsUnlocked).Count);
        // Disposing here means only the first model update triggers a recount; after that, only
        // the item streams change the value.
        loadStreamSubcription.Dispose();
    }

    /**
     *   Misc
     */
    private void Initialize(CkgType type, string sectionCellTitle, string sectionCellBonusTitle,
        string sectionCellIconPath, string[] sectionTitles)
    {
        SectionCellTitle     = sectionCellTitle;
        SectionCellBonusTitle = sectionCellBonusTitle;
        SectionCellIconPath  = sectionCellIconPath;
        this.sectionTitles   = sectionTitles;
    }

    #region ITableViewDataSource

    public int NumberOfSections()
    {
        return CkgObjects.Count;
    }

    public int NumberOfRowsInSection(int sectionIndex)
    {
        // Throws for an index outside 0 to NumberOfSections() - 1.
        return CkgObjects[sectionIndex].Count;
    }

    public string TitleForHeaderInSection(int sectionIndex)
    {
        // Indexes the titles array passed in, so it needs at least as many entries as there are
        // sections.
        return sectionTitles[sectionIndex];
    }

    #endregion

    private string[]          sectionTitles;
    protected IResourcesLoader resourcesLoader;
    protected ICKGManager      ckgManager;
    private   IDisposable     loadStreamSubcription;
}
