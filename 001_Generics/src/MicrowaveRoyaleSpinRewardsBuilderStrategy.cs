/*
 * Builds a fixed six-entry table for royale microwave spins in which every entry is a stars
 * reward. Each entry takes its value and icon from rewardData and its weight from odds at the same
 * index. GetRandomModifier picks an index through WeightedRandomPicker, using the chances in table
 * order, and creates a new modifier from that entry.
 */
using I2.Loc;
using System.Collections.Generic;

public class MicrowaveRoyaleSpinRewardsBuilderStrategy : IMicrowaveRewardsBuilderStrategy
{
    private IModifiersFactory modifiersFactory;

    private List<DrawableModifier> drawableModifiers;

    private WeightedRandomPicker weightedRandomPicker;

    public MicrowaveRoyaleSpinRewardsBuilderStrategy(
                                     IModifiersFactory modifiersFactory,
                                     MicrowaveRewardData[] rewardData,
                                     float[] odds)
    {
        this.modifiersFactory = modifiersFactory;
        // Only the first six entries of rewardData and odds are read. Shorter arrays throw
        // IndexOutOfRangeException, and longer ones are ignored. RewardType is never checked, so
        // every entry becomes a stars reward, with Value truncated to int: a Value of 3.7 gives 3
        // stars.
        this.drawableModifiers = new List<DrawableModifier>()
        {
            new DrawableModifier(this.CreateStarsModifierData((int)rewardData[0].Value, rewardData[0].IconName),  odds[0]),
            new DrawableModifier(this.CreateStarsModifierData((int)rewardData[1].Value, rewardData[1].IconName),  odds[1]),
            new DrawableModifier(this.CreateStarsModifierData((int)rewardData[2].Value, rewardData[2].IconName),  odds[2]),
            new DrawableModifier(this.CreateStarsModifierData((int)rewardData[3].Value, rewardData[3].IconName),  odds[3]),
            new DrawableModifier(this.CreateStarsModifierData((int)rewardData[4].Value, rewardData[4].IconName),  odds[4]),
            new DrawableModifier(this.CreateStarsModifierData((int)rewardData[5].Value, rewardData[5].IconName),  odds[5]),
        };
        this.weightedRandomPicker = new WeightedRandomPicker();
    }

    /// <summary>
    /// The star count and icon come from the configuration, while the fixed 1 and false match the
    /// other stars rewards.
    /// </summary>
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
    /// Matches only Royale, so free and chef spins go to the free-spin strategy.
    /// </summary>
    public bool DoesMatchSpin(MicrowaveSpinType spinType)
    {
        return spinType == MicrowaveSpinType.Royale;
    }

    /// <summary>
    /// strategyData is not read. The chances are rebuilt in table order on each call so the picked
    /// index maps straight back to drawableModifiers.
    /// </summary>
    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        var chances = new List<float>();
        this.drawableModifiers.ForEach(x => chances.Add(x.ChanceOnDraw));

        var drawableModifier = this.drawableModifiers[this.weightedRandomPicker.PickRandomElement(chances)];
        return this.modifiersFactory.CreateModifier(drawableModifier.ModifierData);
    }
}
