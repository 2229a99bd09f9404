/*
 * Keeps the restoration item catalogue for the current country and the player's unlock progress.
 * Load must run before anything else: it parses the country's decoration file, appends CKG pets,
 * then takes the unlocked and claimable id lists either fresh or from a save. From that it builds
 * the list of displayable items still locked. OnRestoration adds a draw.
 * UnlockRandomRestorationItem spends one on a random locked item, records it as unlocked and
 * claimable, and announces it on both streams and to analytics. Save returns the live lists and
 * the current draw count.
 */
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class RestorationItemsDataSource : IRestorationItemsDataSource
{
	/// <summary>
	/// A BehaviorSubject keeps the current draw count in Value, which the increment and decrement
	/// read, and gives it to new subscribers at once.
	/// </summary>
	private readonly BehaviorSubject<int> availableRestorationItemDrawsSubject = new BehaviorSubject<int>(0);

	private readonly Subject<RestorationItemData> restorationItemUnlockSubject = new Subject<RestorationItemData>();

	/// <summary>
	/// The full catalogue, including items that are not displayed; Load replaces it.
	/// </summary>
	protected List<RestorationItemData> restorationDecorationsData = new List<RestorationItemData>();

	/// <summary>
	/// Displayable items not yet unlocked; null until Load, so the count properties and unlocking
	/// need Load first.
	/// </summary>
	private List<RestorationItemData> restorationDecorationsToUnlock;
	private CkgCollectionData ckgCollectionData;
	private IResourcesLoader resourcesLoader;
	private ITravelAgency travelAgency;
	private ITimeManager timeManager;
	private ScriptLocalizationAdapter scriptLocalization;
	private RestorationItemsParser restorationItemsParser;

	private RestorationItemsDataSourceSaveLoadData loadedData;

    public RestorationItemsDataSource(CkgCollectionData ckgCollectionData, RestorationItemsParser restorationItemsParser,
        ITimeManager timeManager, ScriptLocalizationAdapter scriptLocalization, IResourcesLoader resourcesLoader, ITravelAgency travelAgency)
    {
        this.ckgCollectionData = ckgCollectionData;
        this.restorationItemsParser = restorationItemsParser;
        this.scriptLocalization = scriptLocalization;
        this.timeManager = timeManager;
        this.resourcesLoader = resourcesLoader;
        this.travelAgency = travelAgency;
    }

    public List<RestorationItemData> RestorationDecorationsData { get { return restorationDecorationsData; } }
	public IObservable<int> AvailableRestorationItemDrawsStream { get { return availableRestorationItemDrawsSubject.AsObservable(); } }
	public IObservable<RestorationItemData> RestorationItemUnlockStream { get { return restorationItemUnlockSubject.AsObservable(); } }
	public int ClaimableRestorationDecorationsCount { get { return ClaimableRestorationDecorationsIds.Count; } }
	public int UnlockedRestorationDecorationsCount { get { return UnlockedRestorationDecorationsIds.Count; } }
	public int RestorationDecorationsToUnlockCount { get { return restorationDecorationsToUnlock.Count; } }
	/// <summary>
	/// The total is unlocked ids plus locked items, so an unlocked id with no displayable item
	/// behind it still counts.
	/// </summary>
	public int RestorationDecorationsCount { get { return UnlockedRestorationDecorationsCount + RestorationDecorationsToUnlockCount; } }
	public bool LockedRestorationDecorationExsists { get { return RestorationDecorationsToUnlockCount > 0; } }
	public List<int> UnlockedRestorationDecorationsIds { get; private set; }
	public List<int> ClaimableRestorationDecorationsIds { get; private set; }

	public int GetItemUnlockOrder(int id)
	{
		// Gives the position in unlock order, or -1 if the id was never unlocked.
		return UnlockedRestorationDecorationsIds.IndexOf(id);
	}

	public void RemoveClaimedItem(int id)
	{
		// List.Remove drops only the first match, so an id stored twice stays claimable once.
		if (ClaimableRestorationDecorationsIds.Contains(id))
		{
			ClaimableRestorationDecorationsIds.Remove(id);
		}
	}

	public void OnRestoration()
	{
		availableRestorationItemDrawsSubject.OnNext(availableRestorationItemDrawsSubject.Value + 1);
	}

	private void FindUnlockedRestorationDecorations()
	{
		foreach (int id in UnlockedRestorationDecorationsIds)
		{
			// Removal is by reference from the to-unlock list; an id whose item is not displayable
			// was never in that list, and nothing changes.
			RestorationItemData restorationDecoration = restorationDecorationsData.Find(decoration => decoration.Id == id);
			if (restorationDecoration != null)
			{
				restorationDecorationsToUnlock.Remove(restorationDecoration);
			}
		}
	}

	public void UnlockRandomRestorationItem()
	{
		if (restorationDecorationsToUnlock.Count <= 0)
		{
			return;
		}

		// The int overload excludes the maximum: with 4 locked items the index is 0 to 3.
		int unlockedDecorationIndex = Random.Range(0, restorationDecorationsToUnlock.Count);

		RestorationItemData unlockedRestorationDecorationData = restorationDecorationsToUnlock[unlockedDecorationIndex]; 
		// Both lists and the count change before the streams fire, so subscribers see the item
		// already unlocked and claimable.
		UnlockedRestorationDecorationsIds.Add(unlockedRestorationDecorationData.Id);
		ClaimableRestorationDecorationsIds.Add(unlockedRestorationDecorationData.Id);
		restorationDecorationsToUnlock.RemoveAt(unlockedDecorationIndex);
		// Each unlock lowers the stored draw count by one.
		availableRestorationItemDrawsSubject.OnNext(availableRestorationItemDrawsSubject.Value - 1);
		restorationItemUnlockSubject.OnNext(unlockedRestorationDecorationData);

		AnalyticsEventReportingSystem.ReportAnalyticsEvent(new UnlockRestorationItemAnalyticsEvent(
			travelAgency.CurrentCountry, unlockedRestorationDecorationData.Id.ToString(), timeManager.TimeSpentInGame));
	}

	public RestorationItemsDataSourceSaveLoadData Save()
	{
		// The live id lists go into the snapshot as they are, so later unlocks also change a
		// snapshot that has not yet been written out.
		return new RestorationItemsDataSourceSaveLoadData(
			UnlockedRestorationDecorationsIds, ClaimableRestorationDecorationsIds, availableRestorationItemDrawsSubject.Value);
	}

	public void Load(RestorationItemsDataSourceSaveLoadData loadedDataSourceData = null)
	{
		LoadRestorationDecorationsFromFile();

		if (loadedDataSourceData == null)
        {
            LoadDefault();
        }
		else
        {
            loadedData = loadedDataSourceData;
            LoadUsingData();
        }
		// Built after the ids are set, so FindUnlockedRestorationDecorations can remove the items
		// already unlocked.
		restorationDecorationsToUnlock = new List<RestorationItemData>();
		restorationDecorationsToUnlock.AddRange(restorationDecorationsData.Where(x => x.ShouldDisplay));
		FindUnlockedRestorationDecorations();
	}

	private void LoadRestorationDecorationsFromFile()
	{
		// The file path comes from the current country, so Load has to run again after a country
		// change to get that country's items.
		restorationDecorationsData = restorationItemsParser.Parse(resourcesLoader.LoadTextFromTextAsset(travelAgency.CurrentCountryData.DecorationsDataFilePath));
		AddPetsFromCkg();
	}

	private void AddPetsFromCkg()
	{
		for (int i = 0; i < ckgCollectionData.Pets.Unlockables.Count; i++)
		{
			// Unlockable pets are built with the current country, and purchasable pets without it;
			// both are added after the parsed items.
			RestorationItemData restorationItemData = ckgCollectionData.Pets.Unlockables[i].GetPetRestorationItemData(travelAgency.CurrentCountry, resourcesLoader, scriptLocalization);
			restorationDecorationsData.Add(restorationItemData);
		}

		for (int i = 0; i < ckgCollectionData.Pets.Purchasables.Count; i++)
		{
			RestorationItemData restorationItemData = ckgCollectionData.Pets.Purchasables[i].GetPetRestorationItemData(resourcesLoader, scriptLocalization);
			restorationDecorationsData.Add(restorationItemData);
		}
	}

	private void LoadDefault()
	{
		UnlockedRestorationDecorationsIds = new List<int>();
		ClaimableRestorationDecorationsIds = new List<int>();
		availableRestorationItemDrawsSubject.OnNext(0);
	}

	private void LoadUsingData()
	{
		// The saved lists are adopted by reference, so later unlocks also change the lists inside
		// the loaded object.
		UnlockedRestorationDecorationsIds = loadedData.UnlockedRestorationDecorationsIds;
		ClaimableRestorationDecorationsIds = loadedData.ClaimableRestorationDecorsIds;
		availableRestorationItemDrawsSubject.OnNext(loadedData.AvailableRestorationItemDraws);
	}

	public DecorationData PetWithId(int identifier)
    {
		// Matches only Pet placements, so a non-pet item with the same id is not returned.
		return RestorationDecorationsData.Find(x => x.Placement.Equals(DecorationPlacement.Pet) && x.Id == identifier);
    }

	public bool IsRestorationItemWithIdUnlocked(int itemId)
    {
		return UnlockedRestorationDecorationsIds.Contains(itemId);
    }

	public List<Sprite> GetLockedDecorsSprites()
    {
		// Gives the icons of items still locked, in the current order of the to-unlock list.
		return restorationDecorationsToUnlock.Select(x => x.Icon).ToList();
    }
}
