/*
 * Wraps the collection data's own model factory. The constructor asks the data for its models,
 * passing the localization, resource, price and platform services. It stores the results in a new
 * list, exposed as PurchasableItems.
 */
using System.Collections.Generic;
using UnityEngine;

public class PurchasablesItemsBuilder
{
	public List<PurchasableModel> PurchasableItems { get; private set; }

	public PurchasablesItemsBuilder(PurchasableCollectionData purchasableCollectionData, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		BuildPurchasableItems(purchasableCollectionData, scriptLocalization, resourcesLoader, priceFetcher, platformSourcing);
	}

	private void BuildPurchasableItems(PurchasableCollectionData purchasableCollectionData, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		// A new list is built from the returned sequence, so the data is asked for its models
		// once, here.
		PurchasableItems = new List<PurchasableModel>(purchasableCollectionData.GetPurchasableModels(scriptLocalization, resourcesLoader, priceFetcher, platformSourcing));
	}
}
