/*
 * Builds the pool of what's-cooking penalties and draws one by weight. The pool holds one
 * best-investment loss entry, then a coin loss entry for each multiplier step, then an income stop
 * entry for each duration step. Each family's configured chance is split evenly over its steps. A
 * draw can exclude the investment loss entry when the caller's data forbids it, and
 * WeightedRandomPicker then picks an index into the candidate list.
 */
using System.Collections.Generic;
using I2.Loc;

public class WhatsCookingPenaltiesBuilderStrategy : IModifiersBuilderStrategy
{
    private IModifiersFactory modifiersFactory;
    private IInvestmentsManager investmentsManager;
    private readonly List<DrawableModifier> drawableModifiers;
    private readonly WeightedRandomPicker weightedRandomPicker;

    public WhatsCookingPenaltiesBuilderStrategy(IModifiersFactory modifiersFactory, 
        WhatsCookingModifiersData modifiersData, IInvestmentsManager investmentsManager)
    {
        this.modifiersFactory = modifiersFactory;
        this.investmentsManager = investmentsManager;
        
        this.drawableModifiers = new List<DrawableModifier> { new DrawableModifier(CreateLoseBestInvestmentData(), 
                                                                              (float)modifiersData.LoseBestInvestmentData.Chance) };
        this.drawableModifiers.AddRange(AddLoseCoinsModifiers(modifiersData.LoseCoinsData));
        this.drawableModifiers.AddRange(AddLoseInvestmentsIncomeStopModifiers(modifiersData.LoseInvestmentIncomeData));
        this.weightedRandomPicker = new WeightedRandomPicker();
    }

    private double CalculateChanceForEachElement(double minValue, double maxValue, double stepBetweenNearestValues, double totalChanceForOneTypeElemets)
    {
        // Counts the steps from min to max inclusive. Example: min 1, max 3 and step 0.5 give 5
        // values, so a total chance of 0.5 becomes 0.1 per entry.
        double valueSpace = ((maxValue - minValue) / stepBetweenNearestValues) + 1;
        double chanceForEachElement = totalChanceForOneTypeElemets / valueSpace;
        return chanceForEachElement;
    }

    /// <summary>
    /// The loss entry has value 1 and is the only pool entry of type InvestmentLoss, which is the
    /// type GetRandomModifier filters on.
    /// </summary>
    private ModifierSaveLoadData CreateLoseBestInvestmentData()
    {
        return new ModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.BEST_INVESTMENT_LOSS, 
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.BEST_INVESTMENT_LOSS, 
            ScriptLocalization.REWARDS_DESCRIPTIONS.BEST_INVESTMENT_LOSS,
            "ModifiersIcons/icon_lose_best_investment_4",
            1,
            1,
            ModifierType.InvestmentLoss,
            true);
    }


    private List<DrawableModifier> AddLoseCoinsModifiers(WhatsCookingModifierLoseCoinsData data)
    {
        List<DrawableModifier> addedModifiers = new List<DrawableModifier>();

        double chanceForEachElement = CalculateChanceForEachElement(data.MinMultiplier, data.MaxMultiplier, data.MultiplierStep, data.Chance);

        // Every step from min to max is drawn, so the chance divided by the full count adds up.
        foreach(double i in DoubleExtension.Steps(data.MinMultiplier, data.MaxMultiplier, data.MultiplierStep)) 
        {
            addedModifiers.Add(new DrawableModifier(CreateCoinsLoseModifierData(i), (float)chanceForEachElement));
        }
        return addedModifiers;
    }

    /// <summary>
    /// Coin loss entries keep the step value as a double, so fractional multipliers survive, unlike
    /// the int casts in the rewards pool.
    /// </summary>
    private ModifierSaveLoadData CreateCoinsLoseModifierData(double value)
    {
        return new ModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.BANK_STATEMENT, 
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.BANK_STATEMENT, 
            ScriptLocalization.REWARDS_DESCRIPTIONS.BANK_STATEMENT, 
            "ModifiersIcons/icon_lose_coins",
            value,
            1,
            ModifierType.BankStatement,
            true);
    } 


    private List<DrawableModifier> AddLoseInvestmentsIncomeStopModifiers(WhatsCookingModifierLoseInvestmentIncomeData data)
    {
        List<DrawableModifier> addedModifiers = new List<DrawableModifier>();

        double chanceForEachElement = CalculateChanceForEachElement(data.MinDuration, data.MaxDuration, data.DurationStep, data.Chance);

        // The loop includes MaxDuration when the steps land on it, and each duration is narrowed
        // to float for the periodic data.
        for(double i = data.MinDuration; i <= data.MaxDuration; i+= data.DurationStep) 
        {
            addedModifiers.Add(new DrawableModifier(CreateInvestmentsIncomeStopModifierData((float)i), (float) chanceForEachElement));
        }
        return addedModifiers;
    }

    private PeriodicalModifierSaveLoadData CreateInvestmentsIncomeStopModifierData(float duration)
    {

        // An income stop reuses the InvestmentsIncome type with value 0 and isNegative true, and
        // both periodic arguments take the same duration.
        return new PeriodicalModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.INVESTMENTS_INCOME_STOP,
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.INVESTMENTS_INCOME_STOP,
            ScriptLocalization.REWARDS_DESCRIPTIONS.INVESTMENTS_INCOME_STOP,
            "ModifiersIcons/icon_lose_investment_income",
            0f,
            1f,
            ModifierType.InvestmentsIncome,
            true, 
            duration,
            duration,
            MultiplicationSource.WhatsCooking);
    }


    public bool DoesMatchEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.WhatsCooking;
    }

    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        WhatsCookingModifiersBuilderStrategyData whatsCookingStrategyData = (WhatsCookingModifiersBuilderStrategyData)strategyData;
        // A fresh chance list on each call keeps it parallel to whichever candidate list is used
        // below.
        List<float> chances = new List<float>();

        // With the flag set, every pool entry is a candidate, including the investment loss.
        if (whatsCookingStrategyData.CanDrawInvestmentLossPenalty)
        {
            drawableModifiers.ForEach(x => { chances.Add(x.ChanceOnDraw); });
            return modifiersFactory.CreateModifier(drawableModifiers[weightedRandomPicker.PickRandomElement(chances)].ModifierData);
        }

        // Otherwise the investment loss entry is dropped and the remaining weights keep their
        // values. chances is built from the filtered list, so its indices match tempModifiers.
        var tempModifiers = drawableModifiers.FindAll(x => x.ModifierData.ModifierType != ModifierType.InvestmentLoss);

        tempModifiers.ForEach(x => { chances.Add(x.ChanceOnDraw); });

        return modifiersFactory.CreateModifier(tempModifiers[weightedRandomPicker.PickRandomElement(chances)].ModifierData);

    }
}
