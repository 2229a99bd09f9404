/*
 * Deserialized form of one spin. GetMicrowaveSpin localizes the name, loads the icon sprite and
 * resolves the price. It also parses SpinType case-sensitively into MicrowaveSpinType, which
 * throws on an unknown name.
 */
using System;

[Serializable]
public class MicrowaveSpinData
{
	public string NameTag;
	public string IconPath;
	public string SpinType;
	public PriceData PriceData;
	public MicrowaveRewardData[] RewardsData;

	public MicrowaveSpin GetMicrowaveSpin(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
	{
		return new MicrowaveSpin(scriptLocalization.Get(NameTag), resourcesLoader.LoadSprite(IconPath), IconPath, (MicrowaveSpinType)Enum.Parse(typeof(MicrowaveSpinType), SpinType), PriceData.GetPrice(priceFetcher, platformSourcing), RewardsData);
	}
}
