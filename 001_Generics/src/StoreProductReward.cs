/*
 * Serialized reward holding a star amount as a double and an array of bonuses, both exposed
 * read-only. The array reference itself is returned.
 */
using System;
using UnityEngine;

[Serializable]
public class StoreProductReward
{
	[SerializeField]
	private double amount;

	[SerializeField]
	private StoreProductBonus[] bonuses;
	
	public double Amount
	{
        get
        {
            return this.amount;
        }
    }

	public StoreProductBonus[] Bonuses{
		get
		{
            return this.bonuses;
		}
	}
}
