using System;
using UnityEngine;

/// <summary>
/// Coins are kept per country.
/// </summary>
[Serializable]
public class BankCountrySaveLoadDataV1
{
    [SerializeField]
    private double coins;

    public BankCountrySaveLoadDataV1(double coins)
    {
        this.coins = coins;
    }

    public double Coins => coins;
}
