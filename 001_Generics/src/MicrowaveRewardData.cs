/*
 * Plain deserialized reward entry, carried unchanged into each MicrowaveSpin.
 */
using System;

[Serializable]
public class MicrowaveRewardData
{
	public string RewardType;
	public float Value;
	public string IconName;
}
