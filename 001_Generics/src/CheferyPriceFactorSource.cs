/*
 * Finds the price growth factor for a chefery level in a parsed factor list, falling back to the
 * first entry.
 */
using System.Collections.Generic;

public class CheferyPriceFactorSource
{
    private List<CheferyPriceFactor> factors;

    public CheferyPriceFactorSource(List<CheferyPriceFactor> factors)
    {
        this.factors = factors;
    }

    public virtual double GetFactor(int level)
    {
        return GetValidFactor(level).Value;
    }

    /// <summary>
    /// Stops at the first entry whose RequiredLevel exceeds the level; with uncapped entries (0,
    /// 1.5) and (3, 2.0), level 6 gets 2.0 and level 4 gets 1.5. An empty list throws.
    /// </summary>
    private CheferyPriceFactor GetValidFactor(int level)
    {
        CheferyPriceFactor validFactor = factors[0];

        for (int i = 1; i < factors.Count; ++i)
        {
            if (level < factors[i].RequiredLevel)
            {
                break;
            }
            else if (factors[i].IsFactorValid(level))
            {
                validFactor = factors[i];
                break;
            }
        }

        return validFactor;
    }
}
