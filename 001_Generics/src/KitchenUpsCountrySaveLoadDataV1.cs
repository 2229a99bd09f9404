/*
 * Per-country save snapshot of whether the double paycheck and constant investment upgrades are
 * bought. Private serialized fields keep the values persistable while the properties expose them
 * read-only.
 */
using System;
using UnityEngine;

[Serializable]
public class KitchenUpsCountrySaveLoadDataV1
{
    [SerializeField] private bool doublePaycheckPurchased;
    [SerializeField] private bool constantInvestmentPurchased;

    public KitchenUpsCountrySaveLoadDataV1(bool doublePaycheckPurchased, bool constantInvestmentPurchased)
    {
        this.doublePaycheckPurchased = doublePaycheckPurchased;
        this.constantInvestmentPurchased = constantInvestmentPurchased;
    }

    public bool DoublePaycheckPurchased => doublePaycheckPurchased;
    public bool ConstantInvestmentPurchased => constantInvestmentPurchased;

}
