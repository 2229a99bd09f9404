/*
 * Builds a reward table for free and chef microwave spins from configuration data. Each
 * MicrowaveRewardData entry is turned into modifier data according to its RewardType string and
 * paired with the odds entry at the same index. The table is built once in the constructor. Each
 * GetRandomModifier call picks an index through WeightedRandomPicker, using the table's chances in
 * table order, and asks the factory for a new modifier from that entry's data.
 */
using I2.Loc;
using System;
using System.Collections.Generic;

public class MicrowaveFreeSpinRewardsBuilderStrategy : IMicrowaveRewardsBuilderStrategy
{
    private IModifiersFactory modifiersFactory;

    private List<DrawableModifier> drawableModifiers;

    private WeightedRandomPicker weightedRandomPicker;

    public MicrowaveFreeSpinRewardsBuilderStrategy(
                                     IModifiersFactory modifiersFactory,
                                     MicrowaveRewardData[] rewardData,
                                     float[] odds)
    {
        this.modifiersFactory = modifiersFactory;
        this.drawableModifiers = new List<DrawableModifier>();
        // rewardData sets the count. odds needs at least that many entries or it throws
        // IndexOutOfRangeException, and any extra odds are ignored. An unsupported RewardType
        // makes the constructor itself throw.
        for (int i = 0; i < rewardData.Length; i++)
        {
            this.drawableModifiers.Add(new DrawableModifier(this.CreateReward(rewardData[i]), odds[i]));
        }
        this.weightedRandomPicker = new WeightedRandomPicker();
    }

    /// <summary>
    /// The string is parsed to a ModifierType, and only four types are supported. For stars, the
    /// float Value is cast to int, which truncates it: a Value of 2.9 gives 2 stars.
    /// </summary>
    private ModifierSaveLoadData CreateReward(MicrowaveRewardData reward)
    {
        ModifierType rewardType = StringToEnumParser.GetEnumFromString<ModifierType>(reward.RewardType);

        switch (rewardType)
        {
            case ModifierType.BoilingCoins:
                return CreateBoilingCoinsModifierData(reward.Value, reward.IconName);
            case ModifierType.CutValue:
                return CreateCutValueModifierData(reward.Value, reward.IconName);
            case ModifierType.StarsReward:
                return CreateStarsModifierData((int)reward.Value, reward.IconName);
            case ModifierType.InvestmentsIncome:
                return CreateInvestmentsIncomeModifierData(reward.Value, reward.IconName);
        }

        // Reached for any parsed type outside the four cases above. The message quotes the raw
        // string from the data.
        throw new ArgumentException(string.Format("Modifier {0} is not supported", reward.RewardType));
    }

    /// <summary>
    /// The configured Value becomes the coin amount, and the icon comes from the data rather than a
    /// fixed path.
    /// </summary>
    private ModifierSaveLoadData CreateBoilingCoinsModifierData(float value, string iconPath)
    {
        return new ModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.BOILING_COINS,
                                        ScriptLocalization.REWARDS_NAMES_WITH_VALUES.BOILING_COINS,
                                        ScriptLocalization.REWARDS_DESCRIPTIONS.BOILING_COINS,
                                        iconPath,
                                        value,
                                        1,
                                        ModifierType.BoilingCoins,
                                        false);
    }

    /// <summary>
    /// The two 20f arguments are fixed, whatever the data says. Only the value and the icon come
    /// from the reward, and the source is tagged Microwave.
    /// </summary>
    private PeriodicalModifierSaveLoadData CreateCutValueModifierData(float value, string iconPath)
    {
        return new PeriodicalModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.CHOP_VALUE,
                                                  ScriptLocalization.REWARDS_NAMES_WITH_VALUES.CHOP_VALUE,
                                                  ScriptLocalization.REWARDS_DESCRIPTIONS.CHOP_VALUE,
                                                  iconPath,
                                                  value,
                                                  1,
                                                  ModifierType.CutValue,
                                                  false,
                                                  20f,
                                                  20f,
                                                  MultiplicationSource.Microwave);
    }

    /// <summary>
    /// Here the reward's Value is used as the duration, in both duration slots, while the value
    /// slot is fixed at 18. For example, a Value of 60 gives duration 60 and 60 with value 18.
    /// </summary>
    private PeriodicalModifierSaveLoadData CreateInvestmentsIncomeModifierData(float duration, string iconPath)
    {
        return new PeriodicalModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.INVESTMENTS_INCOME,
                                                  ScriptLocalization.REWARDS_NAMES_WITH_VALUES.INVESTMENTS_INCOME,
                                                  ScriptLocalization.REWARDS_DESCRIPTIONS.INVESTMENTS_INCOME,
                                                  iconPath,
                                                  18,
                                                  1,
                                                  ModifierType.InvestmentsIncome,
                                                  false,
                                                  duration,
                                                  duration,
                                                  MultiplicationSource.Microwave);
    }

    private ModifierSaveLoadData CreateStarsModifierData(int value, string iconPath)
    {
        return new ModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.STARS,
                                        ScriptLocalization.REWARDS_NAMES_WITH_VALUES.STARS,
                                        ScriptLocalization.REWARDS_DESCRIPTIONS.STARS,
                                        iconPath,
                                        value,
                                        1,
                                        ModifierType.StarsReward,
                                        false);
    }

    public bool DoesMatchEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.Phone;
    }

    /// <summary>
    /// Accepts both Free and Chef spins. MicrowaveRewardsBuilderStrategy uses the first strategy
    /// whose check returns true.
    /// </summary>
    public bool DoesMatchSpin(MicrowaveSpinType spinType)
    {
        return spinType == MicrowaveSpinType.Free || spinType == MicrowaveSpinType.Chef;
    }

    /// <summary>
    /// strategyData is not read. The chances list is rebuilt on every call in table order, so the
    /// index the picker returns lines up directly with drawableModifiers.
    /// </summary>
    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        var chances = new List<float>();
        this.drawableModifiers.ForEach(x => chances.Add(x.ChanceOnDraw));

        var drawableModifier = this.drawableModifiers[this.weightedRandomPicker.PickRandomElement(chances)];
        return this.modifiersFactory.CreateModifier(drawableModifier.ModifierData);
    }
}
