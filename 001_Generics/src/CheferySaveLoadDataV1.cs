/*
 * Serializable snapshot of chefery progress written by CheferyDataSource.Save and read by its
 * Load; the constructor fixes all values and properties only read them.
 */
using System.Collections.Generic;

[System.Serializable]
public class CheferySaveLoadDataV1
{
    /// <summary>
    /// The 0-based data source level, one below the level CheferyManager shows.
    /// </summary>
    private int cheferyLevel;
    private ulong currentCoinsPerTapValue;
    /// <summary>
    /// Growth per level, with the last entry pending for the next upgrade.
    /// </summary>
    private List<ulong> coinsPerTapGrowths;
    private double upgradePrice;
    private double priceGrowth;

    public CheferySaveLoadDataV1(int cheferyLevel, 
                                 ulong currentCoinsPerTap, 
                                 List<ulong> coinsPerTapGrowths, 
                                 double upgradePrice, 
                                 double priceGrowth)
    {
        this.cheferyLevel = cheferyLevel;
        this.currentCoinsPerTapValue = currentCoinsPerTap;
        this.coinsPerTapGrowths = coinsPerTapGrowths;
        this.upgradePrice = upgradePrice;
        this.priceGrowth = priceGrowth;
    }

    public int CheferyLevel
    {
        get { return cheferyLevel; }
    }

    public ulong CurrentCoinsPerTapValue
    {
        get { return currentCoinsPerTapValue; }
    }

    public List<ulong> CoinsPerTapGrowths
    {
        get { return coinsPerTapGrowths; }
    }

    public double UpgradePrice
    {
        get { return upgradePrice; }
    }

    public double PriceGrowth
    {
        get { return priceGrowth; }
    }
}
