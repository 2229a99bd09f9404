/*
 * Deserialized purchasable entry. GetPurchasableModel localizes both tags and loads the icon while
 * keeping its path. It lowercases Type before a case-sensitive Enum.Parse into PurchasableType. It
 * casts the resolved price to InAppPrice, which throws InvalidCastException if GetPrice returns
 * another BasePrice kind.
 */
using System;

[Serializable]
public class PurchasableData
{
    public string NameTag;
    public string DescriptionTag;
    public string IconPath;
    public string Type;
    public ModifierRules Rules;
    public PriceData PriceData;

    public PurchasableModel GetPurchasableModel(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        return new PurchasableModel(scriptLocalization.Get(NameTag), scriptLocalization.Get(DescriptionTag), resourcesLoader.LoadSprite(IconPath), IconPath, (PurchasableType)Enum.Parse(typeof(PurchasableType), Type.ToLower()), Rules, (InAppPrice)PriceData.GetPrice(priceFetcher, platformSourcing));
    }
}
