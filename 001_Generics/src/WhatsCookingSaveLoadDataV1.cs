/*
 * Top-level saved record for this feature. It bundles a double time value, the modifiers
 * generator's saved data, a purchase flag and the progress snapshot from
 * WhatsCookingProgressDataV1.
 */
using System;
using UnityEngine;

[Serializable]
public class WhatsCookingSaveLoadDataV1
{
	[SerializeField]
	private readonly WhatsCookingProgressDataV1 whatsCookingProgressData;

	[SerializeField]
	private readonly double timeToWhatsCooking;

	[SerializeField]
	private readonly WhatsCookingModifiersGeneratorSaveLoadDataV1 modifiersSaveLoadData;

	[SerializeField]
	private readonly bool kitchenNinjaPurchased;

	public WhatsCookingProgressDataV1 WhatsCookingProgressData
	{
		get
		{
			return whatsCookingProgressData;
		}
	}

	public double TimeToWhatsCooking
	{
		get
		{
			return timeToWhatsCooking;
		}
	}

	public WhatsCookingModifiersGeneratorSaveLoadDataV1 ModifiersSaveLoadData
	{
		get
		{
			return modifiersSaveLoadData;
		}
	}

	public bool KitchenNinjaPurchased
	{
		get
		{
			return kitchenNinjaPurchased;
		}
	}

	/// <summary>
	/// The parameters come in a different order from the fields, with the progress snapshot passed
	/// last, so callers must follow this signature's order. Each argument is stored as given, and
	/// no check is made for null.
	/// </summary>
	public WhatsCookingSaveLoadDataV1(double timeToWhatsCooking, WhatsCookingModifiersGeneratorSaveLoadDataV1 modifiersSaveLoadData, bool kitchenNinjaPurchased, WhatsCookingProgressDataV1 whatsCookingProgressData)
	{
		this.timeToWhatsCooking = timeToWhatsCooking;
		this.modifiersSaveLoadData = modifiersSaveLoadData;
		this.kitchenNinjaPurchased = kitchenNinjaPurchased;
		this.whatsCookingProgressData = whatsCookingProgressData;
	}
}
