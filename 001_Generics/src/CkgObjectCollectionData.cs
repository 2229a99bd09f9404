/*
 * Holds serialized lists of purchasable and unlockable collection entries and turns them into
 * CkgObject instances at runtime. Each list method walks its data list in order and asks every
 * entry to build its own object, so output order matches data order and an empty list gives an
 * empty result. The same entry classes serve several collections, so the CkgType comes from the
 * caller rather than from the data.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class CkgObjectCollectionData
{
	public List<CkgPurchasableObjectData> Purchasables;
	public List<CkgUnlockableObjectData> Unlockables;

	/// <summary>
	/// Passes the same ckgType to every entry; a null Purchasables list throws when ForEach is
	/// called.
	/// </summary>
	public List<CkgObject> GetCkgPurchasables(CkgType ckgType, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		var purchasables = new List<CkgObject>();
		Purchasables.ForEach(purchasable => purchasables.Add(purchasable.GetCkgObjectPurchasable(ckgType, scriptLocalization, resourcesLoader, priceFetcher, platformSourcing)));
		return purchasables;
	}

	public List<CkgObject> GetCkgUnlockables(CkgType ckgType, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, AchievementsHintBuilder achievementsHintBuilder)
	{
		var unlockables = new List<CkgObject>();
		Unlockables.ForEach(unlockable => unlockables.Add(unlockable.GetCkgObjectUnlockable(ckgType, scriptLocalization, resourcesLoader, achievementsHintBuilder)));
		return unlockables;
	}
}

[Serializable]
public class CkgPurchasableObjectData
{
	public int Id;
	public string NameTag;
	public double Bonus;
	public string BonusDescriptionTag;
	public string IconPath;
	public string AssetPath;
	public PriceData PriceData;

	/// <summary>
	/// Name and bonus text are localized now, while the raw NameTag and IconPath are kept next to
	/// the results; the price is resolved through the fetcher and platform source and cast to
	/// InGamePrice.
	/// </summary>
	public CkgObjectPurchasable GetCkgObjectPurchasable(CkgType ckgType, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		return new CkgObjectPurchasable(Id, ckgType, scriptLocalization.Get(NameTag), NameTag, Bonus, scriptLocalization.Get(BonusDescriptionTag), resourcesLoader.LoadSprite(IconPath), IconPath, resourcesLoader.LoadPrefab(AssetPath), (InGamePrice)PriceData.GetPrice(priceFetcher, platformSourcing));
	}
}

[Serializable]
public class CkgUnlockableObjectData
{
	public int Id;
	public string NameTag;
	public double Bonus;
	public string BonusDescriptionTag;
	public string IconPath;
	public string AssetPath;
	public CkgUnlockRule UnlockRule;

	public CkgObjectUnlockable GetCkgObjectUnlockable(CkgType ckgType, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, AchievementsHintBuilder achievementsHintBuilder)
	{
		return new CkgObjectUnlockable(Id, ckgType, scriptLocalization.Get(NameTag), NameTag, Bonus, scriptLocalization.Get(BonusDescriptionTag), resourcesLoader.LoadSprite(IconPath), IconPath, resourcesLoader.LoadPrefab(AssetPath), UnlockRule, achievementsHintBuilder, scriptLocalization);
	}
}
