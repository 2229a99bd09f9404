using System.Collections.Generic;

/// <summary>
/// Coins per tap. Also takes the factors for all income and for online income and cut value.
/// Restoration and collection bonuses are fractions that add up (1 + sum).
/// </summary>
public class CutValueMultiplier : Multiplier
{
    public CutValueMultiplier() : base(MultiplicationTarget.CutValue)
    {
        cumulativeFactorsSources = new List<MultiplicationSource>
        {
            MultiplicationSource.Restoration, MultiplicationSource.Animal, MultiplicationSource.Glove,
            MultiplicationSource.Hat, MultiplicationSource.Knife, MultiplicationSource.Recipe
        };
    }

    protected override bool IsMultiplierInvalid(Multiplicator multiplyingValue)
    {
        return base.IsMultiplierInvalid(multiplyingValue)
               && multiplyingValue.MultiplicationTarget != MultiplicationTarget.AllIncome
               && multiplyingValue.MultiplicationTarget != MultiplicationTarget.OnlineIncomeAndCutValue;
    }
}
