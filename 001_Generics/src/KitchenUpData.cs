/*
 * Holds one kitchen upgrade as deserialized data and turns it into a KitchenUpModel by parsing its
 * type, localizing its name and description tags and resolving its price for a given country.
 */
using System;

[Serializable]
public class KitchenUpData
{
	public string Type;
	public string NameTag;
	public string DescriptionTag;
	public string IconPath;
	public PriceDataCollection PriceDataCollection;
    public ModifierRules ModifierRules;
	public bool Available;

	public KitchenUpData(string type, string nameTag, string descriptionTag, string iconPath, PriceDataCollection prices, ModifierRules modifierRules, bool available)
	{
		Type = type;
		NameTag = nameTag;
		DescriptionTag = descriptionTag;
		IconPath = iconPath;
		PriceDataCollection = prices;
        ModifierRules = modifierRules;
		Available = available;
	}

	public KitchenUpModel GetKitchenUpModel(Country country, IScriptLocalization scriptLocalization, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
        // Enum.Parse is case-sensitive here, so Type must equal a KitchenUpType member name
        // exactly or an ArgumentException is thrown. ModifierRules and Available pass through as
        // they are.
        return new KitchenUpModel((KitchenUpType)Enum.Parse(typeof(KitchenUpType), Type)
            , scriptLocalization.Get(NameTag)
        , scriptLocalization.Get(DescriptionTag)
        , IconPath
        , PriceDataCollection.GetPrice(country, priceFetcher, platformSourcing)
        , ModifierRules
        , Available);
	}
}
