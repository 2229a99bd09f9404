/*
 * Deserialized store product turned into a StoreProductModel with a localized name, the reward
 * amount as stars, an InAppPrice cast from the resolved price, and both icon sprites.
 */
using System;

[Serializable]
public class StoreProductModelData
{
    public int Id;
    public string NameTag;
    public PriceData PriceData;
    public string IconName;
    public StoreProductReward Reward;

    public StoreProductModel GetStoreProductModel(IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
    {
        // An IconName of "x" loads Menu/Upgrades/Store/Icons/Regular/x and
        // Menu/Upgrades/Store/Icons/WithGlow/x and stores the Regular path. Only the first bonus
        // is passed on, and an empty bonus array gives null.
        return new StoreProductModel(
            Id,
            scriptLocalization.Get(NameTag),
            Reward.Amount,
            (InAppPrice)PriceData.GetPrice(priceFetcher, platformSourcing),
            resourcesLoader.LoadSprite(string.Format("Menu/Upgrades/Store/Icons/Regular/{0}", IconName)),
            resourcesLoader.LoadSprite(string.Format("Menu/Upgrades/Store/Icons/WithGlow/{0}", IconName)),
            string.Format("Menu/Upgrades/Store/Icons/Regular/{0}", IconName),
            Reward.Bonuses.Length > 0 ? Reward.Bonuses[0] : null);
    }
}
