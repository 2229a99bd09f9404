/*
 * Serializable modifier save data that keeps every base field and adds one investment id, set once
 * in the constructor, stored by Unity through SerializeField and read back through InvestmentId.
 */
using System;
using UnityEngine;

[Serializable]
public class InvestmentsCountModifierSaveLoadData : ModifierSaveLoadData
{
    [SerializeField] private int investmentId;
    public InvestmentsCountModifierSaveLoadData(string name, string nameWithValues, string description, string iconPath,
            double value, double bonusMultiplier, ModifierType modifierType, bool isNegative, int investmentId)
        : base(name, nameWithValues, description, iconPath, value, bonusMultiplier, modifierType, isNegative) {
        this.investmentId = investmentId;
    }

    public int InvestmentId => investmentId;
    
    
}
