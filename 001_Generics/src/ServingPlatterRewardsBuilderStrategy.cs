/*
 * Builds the serving-platter modifier for ServingPlatter events. The constructor turns each
 * configured reward into a drawable modifier with its chance and also keeps star rewards in a
 * separate list. Each draw collects the chances of the allowed candidates, has
 * WeightedRandomPicker choose one by weight, and asks the factory to create the modifier from that
 * data. Star rewards are filtered per draw against the caller's daily stars limit.
 */
using System;
using System.Collections.Generic;
using I2.Loc;

public class ServingPlatterRewardsBuilderStrategy : IModifiersBuilderStrategy {
    private readonly IModifiersFactory modifiersFactory;
    private readonly List<DrawableModifier> drawableModifiers;
    private readonly WeightedRandomPicker weightedRandomPicker;

    /// <summary>
    /// Holds the same DrawableModifier objects that are later appended to drawableModifiers, so
    /// GetRandomModifier can remove them from a copy by reference.
    /// </summary>
    private readonly List<DrawableModifier> starsCountModifiers;

    public ServingPlatterRewardsBuilderStrategy(IModifiersFactory modifiersFactory, List<ClocheReward> rewards) {
        this.modifiersFactory = modifiersFactory;
        this.starsCountModifiers = new List<DrawableModifier>();
        drawableModifiers = new List<DrawableModifier>();
        foreach (var reward in rewards) {
            CreateReward(reward);
        }

        // Stars are added after all other rewards, so drawableModifiers holds every non-star
        // reward first, in config order, and then the star rewards.
        drawableModifiers.AddRange(starsCountModifiers);
        weightedRandomPicker = new WeightedRandomPicker();
    }

    private void CreateReward(ClocheReward reward) {
        // RewardType is text parsed into ModifierType. A type outside the four cases throws, so
        // one unsupported entry stops the whole strategy from being built.
        switch (StringToEnumParser.GetEnumFromString<ModifierType>(reward.RewardType)) {
            case ModifierType.BoilingCoins:
                drawableModifiers.Add(new DrawableModifier(CreateBoilingCoinsModifierData(reward.Value), reward.Chance));
                break;
            case ModifierType.CutValue:
                drawableModifiers.Add(new DrawableModifier(CreateCutValueModifierData(reward.Value), reward.Chance));
                break;
            case ModifierType.StarsReward:
                starsCountModifiers.Add(new DrawableModifier(CreateStarsModifierData(reward.Value), reward.Chance));
                break;
            case ModifierType.InvestmentsIncome:
                drawableModifiers.Add(new DrawableModifier(CreateInvestmentsIncomeModifierData(reward.Value), reward.Chance));
                break;
            default:
                throw new ArgumentException(string.Format("Modifier {0} is not supported", reward.RewardType));
        }
    }

    private ModifierSaveLoadData CreateBoilingCoinsModifierData(int value) {
        return new ModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.BOILING_COINS,
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.BOILING_COINS,
            ScriptLocalization.REWARDS_DESCRIPTIONS.BOILING_COINS,
            "ModifiersIcons/icon_boiling_coins",
            value,
            1f,
            ModifierType.BoilingCoins,
            false);
    }

    /// <summary>
    /// Here the configured value becomes the modifier value, and both periodic arguments are fixed
    /// at 20.
    /// </summary>
    private PeriodicalModifierSaveLoadData CreateCutValueModifierData(int value) {
        return new PeriodicalModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.CHOP_VALUE,
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.CHOP_VALUE,
            ScriptLocalization.REWARDS_DESCRIPTIONS.CHOP_VALUE,
            "ModifiersIcons/icon_chop_speed",
            value,
            1f,
            ModifierType.CutValue,
            false,
            20f,
            20f,
            MultiplicationSource.Cloche);
    }

    private ModifierSaveLoadData CreateStarsModifierData(int value) {
        return new ModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.STARS,
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.STARS,
            ScriptLocalization.REWARDS_DESCRIPTIONS.STARS,
            "ModifiersIcons/icon_star",
            value,
            1f,
            ModifierType.StarsReward,
            false
        );
    }

    /// <summary>
    /// Here the configured reward value feeds both periodic arguments as a duration, while the
    /// modifier value itself is fixed at 18.
    /// </summary>
    private PeriodicalModifierSaveLoadData CreateInvestmentsIncomeModifierData(float duration) {
        return new PeriodicalModifierSaveLoadData(
            ScriptLocalization.REWARDS_NAMES.INVESTMENTS_INCOME,
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.INVESTMENTS_INCOME,
            ScriptLocalization.REWARDS_DESCRIPTIONS.INVESTMENTS_INCOME,
            "ModifiersIcons/icon_investment_income2",
            18f,
            1f,
            ModifierType.InvestmentsIncome,
            false,
            duration,
            duration,
            MultiplicationSource.Cloche);
    }
    
    public bool DoesMatchEvent(InGameEvent inGameEvent) {
        return inGameEvent == InGameEvent.ServingPlatter;
    }

    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData) {
        var servingPlatterStrategyData = (ServingPlatterRewardsBuilderStrategyData)strategyData;
        var chances = new List<float>();
        // When the daily star limit is already reached, every star reward is dropped. Otherwise
        // only star rewards larger than the stars left before the limit are dropped.
        if (!servingPlatterStrategyData.DailyStarsLimitExceed) {
            var validatedModifiers = new List<DrawableModifier>(drawableModifiers);
            starsCountModifiers.ForEach(x => {
                // Example: with StarsToReachLimit 2 and star rewards worth 1 and 3, the 3-star
                // reward is removed and the 1-star reward stays drawable.
                if (x.ModifierData.Value > servingPlatterStrategyData.StarsToReachLimit)
                    validatedModifiers.Remove(x);
            });
            // chances is filled in the same order as validatedModifiers, so the index the picker
            // returns points back into that list.
            validatedModifiers.ForEach(x => { chances.Add(x.ChanceOnDraw); });

            return modifiersFactory.CreateModifier(validatedModifiers[weightedRandomPicker.PickRandomElement(chances)].ModifierData);
        } else {
            var modifiersWithoutStars = new List<DrawableModifier>(drawableModifiers);
            // Removing each star entry from the copy leaves the non-star rewards with their
            // original weights.
            starsCountModifiers.ForEach(x => { modifiersWithoutStars.Remove(x); });
            modifiersWithoutStars.ForEach(x => { chances.Add(x.ChanceOnDraw); });

            return modifiersFactory.CreateModifier(modifiersWithoutStars[weightedRandomPicker.PickRandomElement(chances)].ModifierData);
        }
    }
}
