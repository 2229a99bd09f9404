/*
 * Tracks chefery progression: the level, the coins earned per tap and the price of the next
 * upgrade. Load or ResetProgress fills the state first. Each UpgradeChefery then raises the level,
 * adds the pending coins-per-tap growth and grows the price by a factor from the price factor
 * source. Save snapshots the state, and Load restores it or falls back to defaults when given
 * null.
 */
using System;
using System.Collections.Generic;

public class CheferyDataSource
{
    private CheferyPriceFactorSource cheferyPriceFactorSource;

    public int CheferyLevel { get; private set; }
    public ulong CurrentCoinsPerTapValue { get; private set; }
    /// <summary>
    /// Entry i is the coins-per-tap increase computed for level i, and the last entry is the one
    /// the next upgrade applies; from defaults the list holds CheferyLevel + 2 entries.
    /// </summary>
    private List<ulong> coinsPerTapGrowths;
    public ulong CoinsPerTapValueGrowth
    {
        get { return coinsPerTapGrowths[coinsPerTapGrowths.Count - 1]; }
    }

    public double UpgradePrice { get; private set; }
    public double PriceGrowth { get; private set; }
    public double FactorRelatedWithCheferyLevelForCurrentLevel { get; private set; }

    public void UpgradeChefery()
    {
        CheferyLevel++;
        FactorRelatedWithCheferyLevelForCurrentLevel = CalculateFactorForCheferyLevel(CheferyLevel);
        SetCoinsPerTapValues();
        SetPriceData();
    }

    private void SetCoinsPerTapValues()
    {
        CurrentCoinsPerTapValue += CoinsPerTapValueGrowth;
        // From defaults the list grows {1,1}, {1,1,1}, {1,1,1,6}, {1,1,1,6,8}, so coins per tap go
        // 1, 2, 3, 9, 17 over the first four upgrades.
        coinsPerTapGrowths.Add(CalculateCoinsPerTapValueGrowth(CheferyLevel + 1));
    }

    private ulong CalculateCoinsPerTapValueGrowth(int level)
    {
        if (level <= 2)
        {
            return 1;
        }

        if (level == 3)
        {
            return 6;
        }

        // Multiples of three double the two previous growths, e.g. level 6 gives 2 × (8 + 8) = 32.
        if (level % 3 == 0)
        {
            return 2 * (coinsPerTapGrowths[level - 1] + coinsPerTapGrowths[level - 2]);
        }

        // Other levels sum the three growths ending at the nearest lower multiple of three, so
        // levels 4 and 5 both give 6 + 1 + 1 = 8; the list must already hold these indexes.
        int fourTimesDivisibleByThreeChefLevel = (level / 3) * 3;
        return coinsPerTapGrowths[fourTimesDivisibleByThreeChefLevel] +
               coinsPerTapGrowths[fourTimesDivisibleByThreeChefLevel - 1] +
               coinsPerTapGrowths[fourTimesDivisibleByThreeChefLevel - 2];
    }

    private void SetPriceData()
    {
        // Growth is scaled first and then added, both rounded to one decimal; a factor of 1.5
        // would turn 200 into 300 and the price from 400 into 700.
        PriceGrowth = Math.Round(PriceGrowth * cheferyPriceFactorSource.GetFactor(CheferyLevel), 1);
        UpgradePrice = Math.Round(UpgradePrice + PriceGrowth, 1);
    }

    public void ResetProgress()
    {
        LoadDefault();
    }

    public CheferySaveLoadDataV1 Save()
    {
        return new CheferySaveLoadDataV1(CheferyLevel, 
                                         CurrentCoinsPerTapValue,
                                         coinsPerTapGrowths,
                                         UpgradePrice,
                                         PriceGrowth);
    }

    public void Load(CheferySaveLoadDataV1 data, CheferyPriceFactorSource cheferyPriceFactorSource)
    {
        this.cheferyPriceFactorSource = cheferyPriceFactorSource;

        if (data == null)
        {
            LoadDefault();
            return;
        }

        LoadUsingData(data);
    }

    private void LoadDefault()
    {
        CheferyLevel = 0;
        FactorRelatedWithCheferyLevelForCurrentLevel = CalculateFactorForCheferyLevel(CheferyLevel);
        CurrentCoinsPerTapValue = 1;
        coinsPerTapGrowths = new List<ulong> {1};
        coinsPerTapGrowths.Add(CalculateCoinsPerTapValueGrowth(CheferyLevel + 1));
        UpgradePrice = 400;
        PriceGrowth = 200;
    }

    private void LoadUsingData(CheferySaveLoadDataV1 data)
    {
        CheferyLevel = data.CheferyLevel;
        FactorRelatedWithCheferyLevelForCurrentLevel = CalculateFactorForCheferyLevel(CheferyLevel);
        CurrentCoinsPerTapValue = data.CurrentCoinsPerTapValue;
        coinsPerTapGrowths = data.CoinsPerTapGrowths;
        UpgradePrice = data.UpgradePrice;
        PriceGrowth = data.PriceGrowth;
    }

    /// <summary>
    /// Level 0 gives 1, and each level above adds 0.4 on multiples of three and 0.3 otherwise, so
    /// level 3 gives 2.0; recursion depth equals the level.
    /// </summary>
    public double CalculateFactorForCheferyLevel(int cheferyLevel)
    {
        if (cheferyLevel == 0)
        {
            return 1;
        }

        if (cheferyLevel % 3 == 0)
        {
            return (0.4 + CalculateFactorForCheferyLevel(cheferyLevel - 1));
        }

        return (0.3 + CalculateFactorForCheferyLevel(cheferyLevel - 1));
    }
}
