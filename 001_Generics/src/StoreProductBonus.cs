/*
 * Serialized bonus entry exposing its tag and icon path read-only. StoreProductModel keeps only
 * the icon path.
 */
using System;
using UnityEngine;

[Serializable]
public class StoreProductBonus
{
	[SerializeField]
	private string bonusTag;

	[SerializeField]
	private string bonusIconPath;
	
	public string BonusTag
    {
        get
        {
            return this.bonusTag;
        }
    }
	
	public string BonusIconPath
    {
        get
        {
            return this.bonusIconPath;
        }
    }
}
