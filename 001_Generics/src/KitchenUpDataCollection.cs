/*
 * Wraps the deserialized array of kitchen upgrades and converts it element by element into
 * KitchenUpModels in the same order, using the same country and services for each.
 */
using System;

[Serializable]
internal class KitchenUpDataCollection
{
    public KitchenUpData[] KitchenUpsData;

    public KitchenUpModel[] GetKitchenUpModels(Country country, IScriptLocalization scriptLocalization, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        var kitchenUpModels = new KitchenUpModel[KitchenUpsData.Length];

        for (int i = 0; i < kitchenUpModels.Length; i++)
        {
			kitchenUpModels[i] = KitchenUpsData[i].GetKitchenUpModel(country, scriptLocalization, priceFetcher, platformSourcing);  
        }

        return kitchenUpModels;
    }
}
