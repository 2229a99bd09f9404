/*
 * Draws phone rewards from a fixed table: 180 boiling coins, 50 cut value, 1 star, and an
 * invite-friend reward of 2 stars. When the strategy data flags an invite-friend event, that
 * reward is returned directly with no draw. Otherwise all four entries, the invite-friend one
 * included, go into the weighted pick, and the factory builds a new modifier from the chosen
 * entry.
 */
using I2.Loc;
using System.Collections.Generic;

public class PhoneRewardsBuilderStrategy : IModifiersBuilderStrategy
{
    private IModifiersFactory modifiersFactory;

    private List<DrawableModifier> drawableModifiers;

    private WeightedRandomPicker weightedRandomPicker;
    private DrawableModifier inviteFriendReward;

    public PhoneRewardsBuilderStrategy(IModifiersFactory modifiersFactory)
    {
        this.modifiersFactory = modifiersFactory;
        // Created before the table and kept in a field, so the same entry serves both as the
        // direct invite-friend result and as the last table row. The weights add up to 100
        // (75+20+4+1).
        this.inviteFriendReward = new DrawableModifier(CreateStarsModifierData(2), 1f);
        this.drawableModifiers = new List<DrawableModifier>()
        {
            new DrawableModifier(CreateBoilingCoinsModifierData(180),  75f),
            new DrawableModifier(CreateCutValueModifierData(50), 20f),
            new DrawableModifier(CreateStarsModifierData(1), 4f),
            this.inviteFriendReward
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
    /// Same fixed 20f pair as the other cut-value rewards; the source is tagged Phone.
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
                                                  MultiplicationSource.Phone);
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
        return inGameEvent == InGameEvent.Phone;
    }

    /// <summary>
    /// strategyData must be a PhoneRewardsBuilderStrategyData or the cast throws. The chances list
    /// is filled only on the drawing path, since the invite-friend path returns before it.
    /// </summary>
    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        var phoneRewardsBuilderStrategyData = (PhoneRewardsBuilderStrategyData)strategyData;
        var chances = new List<float>();
        if (phoneRewardsBuilderStrategyData.RewardsInviteFriendEvent)
        {
            return this.modifiersFactory.CreateModifier(this.inviteFriendReward.ModifierData);
        }

        this.drawableModifiers.ForEach(x => chances.Add(x.ChanceOnDraw));

        var drawableModifier = this.drawableModifiers[this.weightedRandomPicker.PickRandomElement(chances)];
        return this.modifiersFactory.CreateModifier(drawableModifier.ModifierData);
    }
}
