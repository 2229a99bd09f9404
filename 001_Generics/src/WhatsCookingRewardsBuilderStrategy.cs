/*
 * Builds the pool of what's-cooking rewards and draws one by weight. In order, the constructor
 * adds boiling coins per multiplier step, investment income per duration step, stars per value
 * step and a single cut value entry. Each family's configured chance is split evenly over its
 * entries. Every draw uses the whole pool and ignores the strategy data it is given.
 */
using System.Collections.Generic;
using I2.Loc;

public class WhatsCookingRewardsBuilderStrategy : IModifiersBuilderStrategy
{
    private IModifiersFactory modifiersFactory;
    private readonly List<DrawableModifier> drawableModifiers;
    private readonly WeightedRandomPicker weightedRandomPicker;

    public WhatsCookingRewardsBuilderStrategy(IModifiersFactory modifiersFactory, WhatsCookingModifiersData modifiersData) {
        this.modifiersFactory = modifiersFactory;
        this.drawableModifiers = new List<DrawableModifier>();

        // Pool order does not change any weight, but the picker's index refers to this order.
        drawableModifiers.AddRange(AddBoilingCoinsModifiers(modifiersData.BoilingCoinsData));
        drawableModifiers.AddRange(AddInvestmentsIncomeModifiers(modifiersData.InvestmentIncomeData));
        drawableModifiers.AddRange(AddStarsModifiers(modifiersData.StarsData));
        drawableModifiers.AddRange(AddCutValueModifiers(modifiersData.CutValueData));
        // The picker is created once and reused for every draw.
        this.weightedRandomPicker = new WeightedRandomPicker();
    }
    

    private List<DrawableModifier> AddBoilingCoinsModifiers(WhatsCookingModifierBoilingCoinsData data)
    {
        List<DrawableModifier> addedModifiers = new List<DrawableModifier>();

        double chanceForEachElement = CalculateChanceForEachElement(data.MinMultiplier, data.MaxMultiplier, data.MultiplierStep, data.Chance);

        foreach(double i in DoubleExtension.Steps(data.MinMultiplier, data.MaxMultiplier, data.MultiplierStep)) 
        {
            // Each step is cast to int, which drops any fraction. Example: steps 1, 1.5 and 2 give
            // values 1, 1 and 2.
            addedModifiers.Add(new DrawableModifier(CreateBoilingCoinsModifierData((int)i), (float)chanceForEachElement));
        }
        return addedModifiers;
    }

    private double CalculateChanceForEachElement(double minValue, double maxValue, double stepBetweenNearestValues, double totalChanceForOneTypeElemets)
    {
        // The split works as in the penalties pool. Example: min 1, max 5 and step 2 give 3
        // entries, so a family chance of 0.3 becomes 0.1 each.
        double valueSpace = ((maxValue - minValue) / stepBetweenNearestValues) + 1;
        double chanceForEachElement = totalChanceForOneTypeElemets / valueSpace;
        return chanceForEachElement;
    }

    private ModifierSaveLoadData CreateBoilingCoinsModifierData(int value)
    {
        return new ModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.BOILING_COINS, 
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.BOILING_COINS, 
            ScriptLocalization.REWARDS_DESCRIPTIONS.BOILING_COINS, 
            "ModifiersIcons/icon_boiling_coins",
            value,
            1,
            ModifierType.BoilingCoins,
            false);
    }
    private List<DrawableModifier> AddInvestmentsIncomeModifiers(WhatsCookingModifierInvestmentData data)
    {
        List<DrawableModifier> addedModifiers = new List<DrawableModifier>();

        double chanceForEachElement = CalculateChanceForEachElement(data.MinDuration, data.MaxDuration, data.DurationStep, data.Chance);

        // Durations run from MinDuration up to MaxDuration, inclusive when the steps land on it,
        // and each is truncated to int.
        for(double i = data.MinDuration; i <= data.MaxDuration; i+= data.DurationStep) 
        {
            addedModifiers.Add(new DrawableModifier(CreateInvestmentsIncomeModifierData((int)i), (float)chanceForEachElement));
        }
        return addedModifiers;
    }

    private PeriodicalModifierSaveLoadData CreateInvestmentsIncomeModifierData(int duration)
    {
        // The income modifier's value is fixed at 18. Only the duration, passed to both periodic
        // arguments, varies between entries.
        return new PeriodicalModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.INVESTMENTS_INCOME, 
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.INVESTMENTS_INCOME, 
            ScriptLocalization.REWARDS_DESCRIPTIONS.INVESTMENTS_INCOME,
            "ModifiersIcons/icon_investment_income",
            18,
            1,
            ModifierType.InvestmentsIncome, 
            false, 
            duration,
            duration,
            MultiplicationSource.WhatsCooking);
    }
    private List<DrawableModifier> AddStarsModifiers(WhatsCookingModifierStarsData data)
    {
        List<DrawableModifier> addedModifiers = new List<DrawableModifier>();

        double chanceForEachElement = CalculateChanceForEachElement(data.MinValue, data.MaxValue, data.ValueStep, data.Chance);

        // Example: MinValue 1, MaxValue 5 and ValueStep 2 give star rewards of 1, 3 and 5.
        for(double i = data.MinValue; i <= data.MaxValue; i+= data.ValueStep) 
        {
            addedModifiers.Add(new DrawableModifier(CreateStarsModifierData((int)i), (float)chanceForEachElement));
        }
        return addedModifiers;
    }

    private ModifierSaveLoadData CreateStarsModifierData(int value)
    {
        return new ModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.STARS, 
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.STARS, 
            ScriptLocalization.REWARDS_DESCRIPTIONS.STARS, 
            "ModifiersIcons/icon_star",
            value,
            1,
            ModifierType.StarsReward,
            false
        );
    }
    private List<DrawableModifier> AddCutValueModifiers(WhatsCookingModifierCutValueData data)
    {
        List<DrawableModifier> addedModifiers = new List<DrawableModifier>();

        // Min and max are both Multiplier with step 1, so the split yields one entry holding the
        // whole family chance, and the loop runs once.
        double chanceForEachElement = CalculateChanceForEachElement(data.Multiplier, data.Multiplier, 1, data.Chance);

        for(double i = data.Multiplier; i <= data.Multiplier; i += 1) 
        {
            addedModifiers.Add(new DrawableModifier(CreateCutValueModifierData((int)i), (float)chanceForEachElement));
        }
        return addedModifiers;
    }

    private PeriodicalModifierSaveLoadData CreateCutValueModifierData(int value)
    {
        // Cut value uses a fixed 20 for both periodic arguments, as in the serving-platter
        // version, but is tagged with the WhatsCooking source.
        return new PeriodicalModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.CHOP_VALUE, 
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.CHOP_VALUE, 
            ScriptLocalization.REWARDS_DESCRIPTIONS.CHOP_VALUE, 
            "ModifiersIcons/icon_chop_speed",
            value,
            1,
            ModifierType.CutValue,
            false, 
            20, 
            20,
            MultiplicationSource.WhatsCooking);
    }

    public bool DoesMatchEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.WhatsCooking;
    }

    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        var chances = new List<float>();
        // chances is rebuilt on each call in pool order, so the picked index maps straight back
        // into drawableModifiers.
        drawableModifiers.ForEach(x => { chances.Add(x.ChanceOnDraw); });
        return modifiersFactory.CreateModifier(drawableModifiers[weightedRandomPicker.PickRandomElement(chances)].ModifierData);
    }
}
