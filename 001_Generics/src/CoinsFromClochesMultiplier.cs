using System.Collections.Generic;

public class CoinsFromClochesMultiplier : Multiplier
{
    public CoinsFromClochesMultiplier() : base(MultiplicationTarget.CoinsFromCloches)
    {
        // Only hat factors count as cumulative sources for cloche coins.
        cumulativeFactorsSources = new List<MultiplicationSource> { MultiplicationSource.Hat };
    }
}
