/*
 * Store product built by StoreProductModelData, with regular and glowing icon sprites, an in-app
 * price, and an optional bonus reduced to a flag and its icon path.
 */
using UnityEngine;

public class StoreProductModel
{
	public StoreProductModel(int id, string name, double starsAmount, InAppPrice price, Sprite regularIcon, Sprite iconWithGlow, string iconPath, StoreProductBonus storeProductBonus)
	{
		Id = id;
		Name = name;
		StarsAmount = starsAmount;
		Price = price;
		RegularIcon = regularIcon;
		IconWithGlow = iconWithGlow;
		IconPath = iconPath;
		// A null bonus sets HasAdditionalBonus to false and BonusIconPath to string.Empty, so
		// readers check the flag rather than null.
		HasAdditionalBonus = storeProductBonus != null ? true : false;
		BonusIconPath = HasAdditionalBonus ?  storeProductBonus.BonusIconPath : string.Empty;
	}

	public int Id
	{
		get;
		private set;
	}

	public string Name
	{
		get;
		private set;
	}

	public double StarsAmount
	{
		get;
		private set;
	}

	public InAppPrice Price
	{
		get;
		private set;
	}

	public Sprite RegularIcon
	{
		get;
		private set;
	}

	public Sprite IconWithGlow
	{
		get;
		private set;
	}

	public string IconPath
	{
		get;
		private set;
	}
	
	public bool HasAdditionalBonus
	{
		get;
		private set;
	}
	
	public string BonusIconPath
	{
		get;
		private set;
	}
}
