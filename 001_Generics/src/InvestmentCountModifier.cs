/*
 * Adds InvestmentCount to the online count of investment InvestmentId when started. The base Value
 * is fixed at 1, and Save stores the count in the value slot, so the factory can read it back.
 */
using System;
using UnityEngine;

[Serializable]
public class InvestmentCountModifier : Modifier
{
    [NonSerialized] protected IInvestmentsDataSource investmentsDataSource;

    public int InvestmentId { get; private set; }
    public int InvestmentCount { get; private set; }

    public InvestmentCountModifier(string name, string nameWithValues, string description, int investmentId, int investmentCount, string iconPath,
        IResourcesLoader resourcesLoader, IInvestmentsDataSource investmentsDataSource) : base(name, nameWithValues, description, 1, iconPath, resourcesLoader)
    {
        this.investmentsDataSource = investmentsDataSource;
        InvestmentId = investmentId;
        InvestmentCount = investmentCount;
        ModifierType = ModifierType.Investment;
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();
        // A negative count lowers the online count.
        investmentsDataSource.ChangeInvestmentOnlineCount(InvestmentId, InvestmentCount);
    }

    /// <summary>
    /// InvestmentCount goes into the value argument, and
    /// ModifiersFactory.CreateInvestmentCountModifier restores it with (int)modifierData.Value.
    /// </summary>
    public override ModifierSaveLoadData Save()
        => new InvestmentsCountModifierSaveLoadData(name, nameWithValues, description, IconPath, InvestmentCount,
            BonusMultiplier, ModifierType, IsNegative, InvestmentId);
}
