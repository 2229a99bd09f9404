/*
 * Immutable snapshot of an investment's offline accumulation: the income gathered so far and the
 * seconds of its window already used. Investment replaces the snapshot rather than editing it.
 */
using System;

[Serializable]
public class InvestmentOfflineIncomeData
{
    private readonly double accumulatedOfflineIncome;
    private readonly double timeSpentOnAccumulation;

    public InvestmentOfflineIncomeData(double accumulatedOfflineIncome, double timeSpentOnAccumulation)
    {
        this.accumulatedOfflineIncome = accumulatedOfflineIncome;
        this.timeSpentOnAccumulation = timeSpentOnAccumulation;
    }

    public double AccumulatedOfflineIncome { get { return accumulatedOfflineIncome; } }
    public double TimeSpentOnAccumulation { get { return timeSpentOnAccumulation; } }
}
