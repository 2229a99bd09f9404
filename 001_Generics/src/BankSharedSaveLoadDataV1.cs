using System;
using UnityEngine;

/// <summary>
/// Stars are shared by every country.
/// </summary>
[Serializable]
public class BankSharedSaveLoadDataV1
{
    [SerializeField]
    private int stars;

    public BankSharedSaveLoadDataV1(int stars)
    {
        this.stars = stars;
    }

    public int Stars => stars;
}
