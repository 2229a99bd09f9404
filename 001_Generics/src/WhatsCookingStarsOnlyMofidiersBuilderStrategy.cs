/*
 * Fallback generator that matches only WhatsCookingTutorial events and always yields the same star
 * reward, whatever strategy data it receives.
 */
using CM.Common;
using I2.Loc;

public class WhatsCookingStarsOnlyMofidiersBuilderStrategy : IModifiersBuilderStrategy {
    private IModifiersFactory modifiersFactory;

    public WhatsCookingStarsOnlyMofidiersBuilderStrategy(IModifiersFactory modifiersFactory) {
        this.modifiersFactory = modifiersFactory;
    }

    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData) {
        // The reward is 3 stars, built through the factory's dedicated stars method rather than
        // CreateModifier.
        return modifiersFactory.CreateStarsModifier(new ModifierSaveLoadData(ScriptLocalization.REWARDS_NAMES.STARS,
            ScriptLocalization.REWARDS_NAMES_WITH_VALUES.STARS, ScriptLocalization.REWARDS_DESCRIPTIONS.STARS,
            "ModifiersIcons/icon_star", 3, 1, ModifierType.StarsReward, false));
    }

    public bool DoesMatchEvent(InGameEvent inGameEvent) {
        return inGameEvent == InGameEvent.WhatsCookingTutorial;
    }
}
