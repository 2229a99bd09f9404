/*
 * Routes WhatsCooking draws to one of three inner generators. Until the tutorial is completed it
 * always returns the fixed stars-only modifier. After that, the DrawReward flag in the strategy
 * data selects either the rewards generator or the penalties generator, and the chosen one
 * receives the same data.
 */
using CM.Common;

public class WhatsCookingModifiersBuilderStrategy : IModifiersBuilderStrategy
{
    private IModifiersFactory modifiersFactory;
    private ITutorialProgress tutorialProgress;
    private WhatsCookingRewardsBuilderStrategy rewardsBuilderStrategy;
    private WhatsCookingPenaltiesBuilderStrategy penaltiesBuilderStrategy;
    private WhatsCookingStarsOnlyMofidiersBuilderStrategy starsBuilderStrategy;

    public WhatsCookingModifiersBuilderStrategy(IModifiersFactory modifiersFactory, WhatsCookingModifiersData whatsCookingModifiersData, IInvestmentsManager investmentsManager,
        ITutorialProgress tutorialProgress)
    {
        this.modifiersFactory = modifiersFactory;
        this.tutorialProgress = tutorialProgress;
        this.rewardsBuilderStrategy = new WhatsCookingRewardsBuilderStrategy(modifiersFactory, whatsCookingModifiersData);
        this.penaltiesBuilderStrategy = new WhatsCookingPenaltiesBuilderStrategy(modifiersFactory, whatsCookingModifiersData, investmentsManager);
        this.starsBuilderStrategy = new WhatsCookingStarsOnlyMofidiersBuilderStrategy(modifiersFactory);
    }

    public bool DoesMatchEvent(InGameEvent inGameEvent) {
        return inGameEvent == InGameEvent.WhatsCooking;
    }

    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData) {
        // The tutorial check runs before the cast, so during the tutorial any strategy data type
        // is accepted.
        if (!tutorialProgress.IsTutorialCompleted) {
            return this.starsBuilderStrategy.GetRandomModifier(strategyData);
        }

        // After the tutorial the data must be WhatsCookingModifiersBuilderStrategyData; any other
        // type makes this cast throw.
        var whatsCookingStrategyData = (WhatsCookingModifiersBuilderStrategyData)strategyData;

        if (whatsCookingStrategyData.DrawReward) {
            return this.rewardsBuilderStrategy.GetRandomModifier(strategyData);
        }

        return this.penaltiesBuilderStrategy.GetRandomModifier(strategyData);
    }
}
