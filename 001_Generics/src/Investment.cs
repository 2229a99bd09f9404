/*
 * Models one investment with two sides. On the online side, a purchase count sets the total income
 * and drives a price that compounds per step. On the offline side, a purchase count, capped by the
 * chefery level, sets an income percentage and the length of an accumulation window. The
 * constructor stores the given values and derives both sides. ChangeOnlineInvestmentsCountBy and
 * IncrementOfflineInvestmentsCount recompute after a change. CalculateOfflineInvestmentIncome
 * fills the window by replacing the immutable InvestmentOfflineIncomeData on each call. Offline
 * percentage and duration are stored values, so they follow a change of CheferyLevelMaxed only
 * after CalculateOfflineIncomeData runs.
 */
using System;
using UnityEngine;

public class Investment
{
    private Sprite icon;
    private InGamePrice offlineInvestmentPriceBeforeMaxLevel;
    private InGamePrice offlineInvestmentPriceOnMaxLevel;

    private IResourcesLoader resourcesLoader;
    private ScriptLocalizationAdapter scriptLocalizationAdapter;
    private ICheferyManager cheferyManager;

    /// <summary>
    /// The starting per-step price multiplier. It shrinks by 0.0125 for each owned online
    /// investment and never goes below 1.08.
    /// </summary>
    private double basePriceGeneratorFactor = 1.3;

    public Investment(string nameTag, string iconPath, double onlineIncomePerOneInvestment,
        InGamePrice baseOnlineInvestmentPrice, InGamePrice onlineInvestmentPrice, int onlineInvestmentsCount,
        double baseOfflineIncomePercentage, double baseOfflineIncomeDuration, InGamePrice offlineInvestmentPrice, 
        int offlineInvestmentsCount, InvestmentOfflineIncomeData investmentOfflineIncomeData, 
        IResourcesLoader resourcesLoader, ICheferyManager cheferyManager, ScriptLocalizationAdapter scriptLocalizationAdapter)
    {
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
        this.cheferyManager = cheferyManager;

        NameTag = nameTag;
        IconPath = iconPath;

        BaseOnlineInvestmentPrice = baseOnlineInvestmentPrice;
        OnlineInvestmentPrice = onlineInvestmentPrice;
        OnlineInvestmentsCount = onlineInvestmentsCount;
        OnlineIncomePerOneInvestment = onlineIncomePerOneInvestment;

        BaseOfflineIncomeDurationInSeconds = baseOfflineIncomeDuration;
        BaseOfflineIncomePercentage = baseOfflineIncomePercentage;
        OfflineInvestmentsCount = offlineInvestmentsCount;
        InvestmentOfflineIncomeData = investmentOfflineIncomeData;

        this.offlineInvestmentPriceBeforeMaxLevel = offlineInvestmentPrice;
        // The max-level offline price keeps the id and currency of the given price and adds 3 to
        // its amount.
        this.offlineInvestmentPriceOnMaxLevel = new InGamePrice(offlineInvestmentPrice.Id, offlineInvestmentPrice.Currency, offlineInvestmentPrice.Amount + 3);

        CalculateOnlineIncomeData();
        CalculateOfflineIncomeData();
    }

    public string NameTag { get; private set; }
    public string Name { get { return scriptLocalizationAdapter.Get(NameTag); } }
    public string IconPath { get; private set; }
    public int OnlineInvestmentsCount { get; private set; }
    public double OnlineIncomePerOneInvestment { get; private set; }

    public InGamePrice OnlineInvestmentPrice { get; private set; }
    public InGamePrice BaseOnlineInvestmentPrice { get; private set; }
    public double TotalOnlineInvestmentIncome { get; private set; }

    public InGamePrice OfflineInvestmentPrice { get { return GetOfflineInvestmentPrice(); } }

    public double BaseOfflineIncomeDurationInSeconds { get; private set; }
    public double BaseOfflineIncomeDurationInMinutes { get { return BaseOfflineIncomeDurationInSeconds / 60; } }
    public double BaseOfflineIncomePercentage { get; private set; }

    public int OfflineInvestmentsCount { get; private set; }
    public int OfflineInvestmentsCountLevelDependent { get { return CalculateOfflineInvestmentCountLevelDependent(); } }
    public double OfflineIncomePercentage { get; private set; }
    public double OfflineIncomeDurationInSeconds { get; private set; }
    public double OfflineIncomeDurationInMinutes { get { return OfflineIncomeDurationInSeconds / 60; } }
    /// <summary>
    /// This is the extra window one more offline purchase would give. Example: with a base of 180 s
    /// and a level-dependent count of 2, it is 540 − 360 = 180 s.
    /// </summary>
    public double OfflineIncomeDurationAfterPurchaseInSeconds { get { return CalculacteOfflineIncomeDuration(OfflineInvestmentsCountLevelDependent + 1) - OfflineIncomeDurationInSeconds; } }
    public double OfflineIncomeDurationAfterPurchaseInMinutes { get { return OfflineIncomeDurationAfterPurchaseInSeconds / 60; } }

    public InvestmentOfflineIncomeData InvestmentOfflineIncomeData { get; private set; }

    public Sprite Icon
    {
        get
        {
            // The sprite is loaded on first access and cached. If the loader returns null, the
            // next access tries again.
            if (icon == null)
            {
                icon = resourcesLoader.LoadSprite(IconPath);
            }

            return icon;
        }
    }

    private InGamePrice GetOfflineInvestmentPrice()
    {
        return cheferyManager.CheferyLevelMaxed ? offlineInvestmentPriceOnMaxLevel : offlineInvestmentPriceBeforeMaxLevel;
    }

    private void CalculateOnlineIncomeData()
    {
        // The total is count times per-investment income, for example 3 × 2.5 = 7.5.
        TotalOnlineInvestmentIncome = CalculateTotalOnlineIncome(OnlineInvestmentsCount);
    }

    private double CalculateTotalOnlineIncome(int investmentsCount)
    {
        return OnlineInvestmentsCount * OnlineIncomePerOneInvestment;
    }

    public void CalculateOfflineIncomeData()
    {
        // Both values use the count capped by chefery level, not the raw OfflineInvestmentsCount.
        OfflineIncomeDurationInSeconds = CalculacteOfflineIncomeDuration(OfflineInvestmentsCountLevelDependent);
        OfflineIncomePercentage = CalculacteOfflineIncomePercentageBonus(OfflineInvestmentsCountLevelDependent);
    }

    private double CalculacteOfflineIncomePercentageBonus(int investmentsCount)
    {
        return BaseOfflineIncomePercentage * investmentsCount;
    }

    private double CalculacteOfflineIncomeDuration(int investmentsCount)
    {
        return BaseOfflineIncomeDurationInSeconds * investmentsCount;
    }

    public void ChangeOnlineInvestmentsCountBy(int count)
    {
        // The count is clamped at zero, but the price update below still steps by the full
        // requested count.
        OnlineInvestmentsCount = Math.Max(OnlineInvestmentsCount + count, 0);
        // A count of zero takes the decrease branch with no steps, so the price is unchanged.
        if (count > 0)
        {
            UpdateOnlineInvestmentPriceForIncreaseBy(count);
        }
        else
        {
            UpdateOnlineInvestmentPriceForDecreaseBy(-count);
        }
        CalculateOnlineIncomeData();
    }

    private void UpdateOnlineInvestmentPriceForIncreaseBy(int count)
    {
        for (var i = 0; i < count; i++)
        {
            // The factor uses the count after the change and stays the same on every step of the
            // loop. Example: count 5 gives 1.3 − 0.05 = 1.25, so price 100 becomes 125. From count
            // 19 on, the factor is held at 1.08. The currency is always set to coins.
            OnlineInvestmentPrice = new InGamePrice(OnlineInvestmentPrice.Id, Currency.coins, OnlineInvestmentPrice.Amount * Math.Max(basePriceGeneratorFactor - 0.0125 * (OnlineInvestmentsCount - 1), 1.08));
        }
    }

    private void UpdateOnlineInvestmentPriceForDecreaseBy(int count)
    {
        for (var i = 0; i < count; i++)
        {
            // The divisor uses the already reduced count. Example: price 125 sold back from 5 to 4
            // is divided by 1.2625, giving about 99.0, not 100.
            OnlineInvestmentPrice = new InGamePrice(OnlineInvestmentPrice.Id, Currency.coins, OnlineInvestmentPrice.Amount / Math.Max(basePriceGeneratorFactor - 0.0125 * (OnlineInvestmentsCount - 1), 1.08));
        }
    }

    public void IncrementOfflineInvestmentsCount()
    {
        OfflineInvestmentsCount++;
        CalculateOfflineIncomeData();
    }

    public virtual double CalculateOfflineInvestmentIncome(double offlineTimeInSeconds, double multiplier)
    {

        // The remaining window is the full duration minus the time already accumulated, floored at
        // zero. Once the window is full, later calls add nothing.
        var maxOfflineTimeOnAccumulation = Math.Max(0, OfflineIncomeDurationInSeconds - InvestmentOfflineIncomeData.TimeSpentOnAccumulation);
        var timeOnAccumulation = Math.Min(offlineTimeInSeconds, maxOfflineTimeOnAccumulation);
        // Example: total income 10, percentage 0.2, a 600 s window with 500 s used, 300 s offline
        // and multiplier 1. Only 100 s count, adding 10 × 0.2 × 100 = 200 to the stored amount.
        // The return value is the whole accumulated amount, not just the new part.
        var incomeOnAccumulation = InvestmentOfflineIncomeData.AccumulatedOfflineIncome + TotalOnlineInvestmentIncome * OfflineIncomePercentage * timeOnAccumulation * multiplier;

        InvestmentOfflineIncomeData = new InvestmentOfflineIncomeData(incomeOnAccumulation, InvestmentOfflineIncomeData.TimeSpentOnAccumulation + timeOnAccumulation);

        return incomeOnAccumulation;
    }

    public virtual double PredictFullOfflineInvestmentIncomeWithoutMultipliers()
    {
        // Covers the whole window and ignores any time or income already accumulated.
        return TotalOnlineInvestmentIncome * OfflineIncomePercentage * OfflineIncomeDurationInSeconds;
    }

    public double PredictLeftOfflineInvestmentDurationInSeconds()
    {
        return Math.Max(0, OfflineIncomeDurationInSeconds - InvestmentOfflineIncomeData.TimeSpentOnAccumulation);
    }

    /// <summary>
    /// The offline count is kept when constant offline investments were bought. The stored offline
    /// percentage and duration keep their old values until CalculateOfflineIncomeData runs.
    /// </summary>
    public void ResetInvestment(bool constantOfflineInvestmentsPurchased)
    {
        OnlineInvestmentsCount = 0;
        // Restores the first-purchase price, so the compounded online price starts over.
        OnlineInvestmentPrice = BaseOnlineInvestmentPrice;

        CalculateOnlineIncomeData();
        ResetOfflineIncomeData();

        if (!constantOfflineInvestmentsPurchased)
            OfflineInvestmentsCount = 0;
    }

    public void ResetOfflineIncomeData()
    {
        InvestmentOfflineIncomeData = new InvestmentOfflineIncomeData(0, 0);
    }

    private int CalculateOfflineInvestmentCountLevelDependent()
    {
        // The effective offline count is capped at 5, or at 20 once the chefery level is maxed.
        var cheferyLevelMaxedFactor = cheferyManager.CheferyLevelMaxed ? 20 : 5;
        return Math.Min(OfflineInvestmentsCount, cheferyLevelMaxedFactor);
    }
}
