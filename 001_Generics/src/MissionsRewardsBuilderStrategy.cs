/*
 * Draws mission rewards from one of two fixed tables. The regular table mixes boiling coins, cut
 * value and stars. The restore table offers 3, 4 or 5 stars with equal weights. The
 * DrawForRestoreMission flag in the strategy data selects the table. All values, weights and icon
 * paths are fixed in code, and each draw creates a new modifier through the factory.
 */
using I2.Loc;
using System.Collections.Generic;

public class MissionsRewardsBuilderStrategy : IModifiersBuilderStrategy
{
    private IModifiersFactory modifiersFactory;

    private List<DrawableModifier> drawableModifiers;
    private List<DrawableModifier> drawableModifiersForRestoreMission;

    private WeightedRandomPicker weightedRandomPicker;

    public MissionsRewardsBuilderStrategy(IModifiersFactory modifiersFactory)
    {
        this.modifiersFactory = modifiersFactory;
        // The weights add up to 100 (65+10+17+2+4+2). The first entry, 30 boiling coins, has 65 of
        // them.
        this.drawableModifiers = new List<DrawableModifier>()
        {
            new DrawableModifier(CreateBoilingCoinsModifierData(30), 65f),
            new DrawableModifier(CreateBoilingCoinsModifierData(150), 10f),
            new DrawableModifier(CreateCutValueModifierData(30), 17f),
            new DrawableModifier(CreateCutValueModifierData(60), 2f),
            new DrawableModifier(CreateStarsModifierData(1), 4f),
            new DrawableModifier(CreateStarsModifierData(2), 2f),
        };
        // All three entries weigh 1f, so no star count is favoured over another.
        this.drawableModifiersForRestoreMission = new List<DrawableModifier>()
        {
            new DrawableModifier(CreateStarsModifierData(3), 1f),
            new DrawableModifier(CreateStarsModifierData(4), 1f),
            new DrawableModifier(CreateStarsModifierData(5), 1f),
        };
        this.weightedRandomPicker = new WeightedRandomPicker();
    }

    private ModifierSaveLoadData CreateBoilingCoinsModifierData(int value)
    {
        return new ModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.BOILING_COINS,
                                        ScriptLocalization.REWARDS_NAMES_WITH_VALUES.BOILING_COINS,
                                        ScriptLocalization.REWARDS_DESCRIPTIONS.BOILING_COINS,
                                        "ModifiersIcons/icon_boiling_coins",
                                        value,
                                        1,
                                        ModifierType.BoilingCoins,
                                        false);
    }

    /// <summary>
    /// Same fixed 20f pair as the other cut-value rewards; only the source is tagged Mission.
    /// </summary>
    private PeriodicalModifierSaveLoadData CreateCutValueModifierData(int value)
    {
        return new PeriodicalModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.CHOP_VALUE,
                                                  ScriptLocalization.REWARDS_NAMES_WITH_VALUES.CHOP_VALUE,
                                                  ScriptLocalization.REWARDS_DESCRIPTIONS.CHOP_VALUE,
                                                  "ModifiersIcons/icon_chop_speed",
                                                  value,
                                                  1,
                                                  ModifierType.CutValue,
                                                  false,
                                                  20f,
                                                  20f,
                                                  MultiplicationSource.Mission);
    }

    private ModifierSaveLoadData CreateStarsModifierData(int value)
    {
        return new ModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.STARS,
                                        ScriptLocalization.REWARDS_NAMES_WITH_VALUES.STARS,
                                        ScriptLocalization.REWARDS_DESCRIPTIONS.STARS,
                                        "ModifiersIcons/icon_star",
                                        value,
                                        1,
                                        ModifierType.StarsReward,
                                        false);
    }

    public bool DoesMatchEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.Missions;
    }

    /// <summary>
    /// strategyData must be a MissionsRewardsBuilderStrategyData or the cast throws. On each path,
    /// the chances are filled from the same table the index is applied to, in the same order.
    /// </summary>
    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        var missionStrategyData = (MissionsRewardsBuilderStrategyData)strategyData;
        var chances = new List<float>();
        if (!missionStrategyData.DrawForRestoreMission)
        {
            this.drawableModifiers.ForEach(x => chances.Add(x.ChanceOnDraw));
            var drawableModifier = this.drawableModifiers[this.weightedRandomPicker.PickRandomElement(chances)];
            return this.modifiersFactory.CreateModifier(drawableModifier.ModifierData);
        }
        else
        {
            this.drawableModifiersForRestoreMission.ForEach(x => chances.Add(x.ChanceOnDraw));
            var drawableModifier = this.drawableModifiersForRestoreMission[this.weightedRandomPicker.PickRandomElement(chances)];
            return this.modifiersFactory.CreateModifier(drawableModifier.ModifierData);
        }
    }
}
