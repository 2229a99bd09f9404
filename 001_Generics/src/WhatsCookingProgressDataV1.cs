/*
 * Holds one saved snapshot of progress: the modifier list, the pot index the player chose, and
 * three flags for purchases and a watched advertisement. All of these are exposed only through
 * read-only getters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class WhatsCookingProgressDataV1
{
	[SerializeField]
	private readonly List<ModifierSaveLoadData> modifiers;

	[SerializeField]
	private readonly bool revealPurchased;

	[SerializeField]
	private readonly int chosenPotIndex;

	[SerializeField]
	private readonly bool skipDoublePurchased;

	[SerializeField]
	private readonly bool advertisementWatched;

	public List<ModifierSaveLoadData> Modifiers
	{
		get
		{
			return modifiers;
		}
	}

	public bool RevealPurchased
	{
		get
		{
			return revealPurchased;
		}
	}

	public int ChosenPotIndex
	{
		get
		{
			return chosenPotIndex;
		}
	}

	public bool SkipDoublePurchased
	{
		get
		{
			return skipDoublePurchased;
		}
	}

	public bool AdvertisementWatched
	{
		get
		{
			return advertisementWatched;
		}
	}

	public WhatsCookingProgressDataV1(List<ModifierSaveLoadData> modifiers, bool revealPurchased, int chosenPotIndex, bool skipDoublePurchased, bool advertisementWatched)
	{
		// This stores the caller's list reference rather than a copy, so later changes the caller
		// makes to that list show through Modifiers.
		this.modifiers = modifiers;
		this.revealPurchased = revealPurchased;
		this.chosenPotIndex = chosenPotIndex;
		this.skipDoublePurchased = skipDoublePurchased;
		this.advertisementWatched = advertisementWatched;
	}
}
