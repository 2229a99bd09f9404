using System.Collections.Generic;

/// <summary>
/// Offline investments income only: offline income is already scaled by the online constant
/// factor, which holds the all-income factors.
/// </summary>
public class InvestmentsIncomeOfflineMultiplier : Multiplier
{
    public InvestmentsIncomeOfflineMultiplier() : base(MultiplicationTarget.InvestmentsOffline)
    {
        cumulativeFactorsSources = new List<MultiplicationSource>
        {
            MultiplicationSource.Glove, MultiplicationSource.Recipe
        };
    }
}
