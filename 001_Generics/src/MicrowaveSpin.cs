/*
 * Read-only description of one microwave spin built by MicrowaveSpinData: a localized name, the
 * loaded icon sprite together with the path it came from, the parsed spin type, a resolved price
 * and the raw reward entries.
 */
using UnityEngine;

public class MicrowaveSpin
{
	public MicrowaveSpin(string name, Sprite icon, string iconPath, MicrowaveSpinType spinType, BasePrice price, MicrowaveRewardData[] rewardsData)
	{
        Name = name;
        Icon = icon;
        IconPath = iconPath;
        SpinType = spinType;
        Price = price;
        RewardsData = rewardsData;
	}

	public string Name{ get; private set; }

	public Sprite Icon{ get; private set; }

	public string IconPath{ get; private set; }

	public MicrowaveSpinType SpinType{ get; private set; }

	public BasePrice Price{ get; private set; }

	public MicrowaveRewardData[] RewardsData{ get; private set; }
}
