/*
 * Serialized travel start country, kept as text, and its unlock level.
 */
using System;
using UnityEngine;

[Serializable]
public class TravelData
{
	[SerializeField]
	private string start_country;

	[SerializeField]
	private int unlock_at;

    public TravelData(Country initialCountry, int travelUnlockLevel)
    {
		start_country = initialCountry.ToString();
		unlock_at = travelUnlockLevel;
	}

	public Country StartCountry
	{
		get
		{
			// The text is lowercased and then parsed case-sensitively. It must match a Country
			// member name written in lowercase, or an ArgumentException is thrown.
			return (Country)Enum.Parse(typeof(Country), this.start_country.ToLower());
		}
	}

	public int TravelUnlockLevel
	{
		get
		{
            return this.unlock_at;
		}
	}
}
