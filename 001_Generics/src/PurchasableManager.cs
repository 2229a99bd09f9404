/*
 * Loads the purchasable catalog. After injection, Initialize reads a string from a
 * binary-serialized data file and parses it as JSON into collection data. It passes that data and
 * the injected services to a PurchasablesDataSource, which builds the models and registers the
 * products. PurchasableModels reads through to that source, so it is usable only after Initialize.
 */
using System.Collections.Generic;
using Zenject;

public class PurchasableManager
{
	private IInAppPurchaser inAppPurchaser;
	private IScriptLocalization scriptLocalization;
	private IResourcesLoader resourcesLoader;
	private IPriceFetcher priceFetcher;
	private IPlatformSourcing platformSourcing;

	private PurchasablesDataSource purchasablesDataSource;

	public List<PurchasableModel> PurchasableModels => purchasablesDataSource.PurchasablesModels;

	[Inject]
	public void ConstructWithInjection(IInAppPurchaser inAppPurchaser, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		this.inAppPurchaser = inAppPurchaser;
		this.scriptLocalization = scriptLocalization;
		this.resourcesLoader = resourcesLoader;
		this.priceFetcher = priceFetcher;
		this.platformSourcing = platformSourcing;
	}

	public void Initialize()
	{
		Load();
	}

	private void Load()
	{
		// The file stores the JSON text as a serialized string, which is then parsed.
		string itemsDataFile = BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("purchasables.dat");

		var converter = new JsonConverter();

		PurchasableCollectionData purchasingItemsData = converter.ObjectFromJson<PurchasableCollectionData>(itemsDataFile);

		purchasablesDataSource = new PurchasablesDataSource(purchasingItemsData, inAppPurchaser, scriptLocalization, resourcesLoader, priceFetcher, platformSourcing);
	}
}
