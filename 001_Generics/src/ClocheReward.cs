/*
 * Read-only serialized reward entry: a reward type string, an integer value and a float chance,
 * set only by deserialization.
 */
using System;
using UnityEngine;

[Serializable]
public class ClocheReward 
{
	[SerializeField]
	private string rewardType;

	[SerializeField]
	private int value;

	[SerializeField]
	private float chance;

	public string RewardType
	{
		get { return rewardType; }
	}

	public int Value
	{
		get { return value; }
	}

	public float Chance
	{
		get { return chance; }
	}
}
