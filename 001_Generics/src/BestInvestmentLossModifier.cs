/*
 * Lowers the online count of whichever investment is currently best, by one per unit of
 * InvestmentCount, when started; it is always built as negative and keeps the count as its Value.
 */
using System;
using UnityEngine;

[Serializable]
public class BestInvestmentLossModifier : Modifier
{
    [NonSerialized] protected IInvestmentsManager investmentsManager;

    public int InvestmentCount { get; private set; }

    public BestInvestmentLossModifier(string name, string nameWithValues, string description, int investmentCount, string iconPath,
        IResourcesLoader resourcesLoader, IInvestmentsManager investmentsManager) : base(name, nameWithValues, description, investmentCount, iconPath, resourcesLoader, true)
    {
        this.investmentsManager = investmentsManager;
        InvestmentCount = investmentCount;
        ModifierType = ModifierType.InvestmentLoss;
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();
        // Runs InvestmentCount times, and zero or a negative count does nothing; BestInvestmentID
        // is read again on each pass.
        for (int i = InvestmentCount; i > 0; i--)
        {
            investmentsManager.InvestmentsDataSource.ChangeInvestmentOnlineCount(investmentsManager.InvestmentsDataSource.BestInvestmentID, -1);
        }
    }

    protected override string GetDescription()
    {
        // The best investment's name is looked up at the moment the description is read.
        return description.Replace("#1", investmentsManager.InvestmentsDataSource.BestInvestmentName());
    }
}
