/*
 * Mirrors the object collection data for pets, building purchasable and unlockable CkgObjects with
 * the type fixed to CkgType.Pet instead of taken from the caller. Each pet entry can also produce
 * a RestorationItemData that uses the pet decoration placement. Purchasable pets always pass false
 * as that item's last argument. Unlockable pets pass true only when their unlock rule comes from a
 * decoration in the country the caller names as current.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

[Serializable]
public class CkgPetCollectionData
{
	public List<CkgPurchasablePetData> Purchasables;
	public List<CkgUnlockablePetData> Unlockables;

	public List<CkgObject> GetCkgPurchasables(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		var purchasables = new List<CkgObject>();
		Purchasables.ForEach(purchasable => purchasables.Add(purchasable.GetCkgPurchasablePetData(scriptLocalization, resourcesLoader, priceFetcher, platformSourcing)));
		return purchasables;
	}

	/// <summary>
	/// Entries are converted in list order; the unlock rule and hint builder are handed to each
	/// object rather than evaluated here.
	/// </summary>
	public List<CkgObject> GetCkgUnlockables(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, AchievementsHintBuilder achievementsHintBuilder)
	{
		var unlockables = new List<CkgObject>();
		Unlockables.ForEach(unlockable => unlockables.Add(unlockable.GetCkgUnlockablePetData(scriptLocalization, resourcesLoader, achievementsHintBuilder)));
		return unlockables;
	}
}

[Serializable]
public class CkgPurchasablePetData
{
	public int Id;
	public string NameTag;
	public double Bonus;
	public string BonusDescriptionTag;
	public string IconPath;
	public string AssetPath;
	public PriceData PriceData;

	public CkgObjectPurchasable GetCkgPurchasablePetData(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		return new CkgObjectPurchasable(Id, CkgType.Pet, scriptLocalization.Get(NameTag), NameTag, Bonus, scriptLocalization.Get(BonusDescriptionTag), resourcesLoader.LoadSprite(IconPath), IconPath, resourcesLoader.LoadPrefab(AssetPath), (InGamePrice)PriceData.GetPrice(priceFetcher, platformSourcing));
	}

	public RestorationItemData GetPetRestorationItemData(IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalization)
	{
		return new RestorationItemData(Id, NameTag, DecorationPlacement.Pet, IconPath, AssetPath, resourcesLoader, scriptLocalization, false);
	}
}

[Serializable]
public class CkgUnlockablePetData
{
	public int Id;
	public string NameTag;
	public double Bonus;
	public string BonusDescriptionTag;
	public string IconPath;
	public string AssetPath;
	public CkgUnlockRule UnlockRule;

	public CkgObjectUnlockable GetCkgUnlockablePetData(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, AchievementsHintBuilder achievementsHintBuilder)
	{
		return new CkgObjectUnlockable(Id, CkgType.Pet, scriptLocalization.Get(NameTag), NameTag, Bonus, scriptLocalization.Get(BonusDescriptionTag), resourcesLoader.LoadSprite(IconPath), IconPath, resourcesLoader.LoadPrefab(AssetPath), UnlockRule, achievementsHintBuilder, scriptLocalization);
	}

	/// <summary>
	/// The country test runs first and &amp;&amp; short-circuits, so Source is parsed only for a
	/// matching country. For example, a decoration rule in another country yields false, and a rule
	/// of any other source in the current country also yields false.
	/// </summary>
	public RestorationItemData GetPetRestorationItemData(Country currentCountry, IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalization)
	{
		return new RestorationItemData(Id, NameTag, DecorationPlacement.Pet, IconPath, AssetPath, resourcesLoader, scriptLocalization, UnlockRule.Country == currentCountry && UnlockRule.Source == CkgUnlockSource.decoration);
	}
}
