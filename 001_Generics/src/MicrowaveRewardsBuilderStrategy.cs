/*
 * Handles rewards for the Microwave event by passing each draw to one of two spin strategies,
 * free/chef or royale. The choice depends on the spin type carried in the strategy data. Both spin
 * strategies receive the same odds array.
 */
using System.Collections.Generic;

public class MicrowaveRewardsBuilderStrategy : IModifiersBuilderStrategy
{
    private IModifiersFactory modifiersFactory;

    private List<IMicrowaveRewardsBuilderStrategy> spinStrategies;
    private MicrowaveFreeSpinRewardsBuilderStrategy freeSpinRewardsBuilderStrategy;
    private MicrowaveRoyaleSpinRewardsBuilderStrategy royaleSpinRewardsBuilderStrategy;

    public MicrowaveRewardsBuilderStrategy(IModifiersFactory modifiersFactory,
                                           MicrowaveRewardData[] freeRewards,
                                           MicrowaveRewardData[] royaleRewards,
                                           float[] odds)
    {
        this.modifiersFactory = modifiersFactory;

        this.freeSpinRewardsBuilderStrategy = new MicrowaveFreeSpinRewardsBuilderStrategy(modifiersFactory, freeRewards, odds);
        this.royaleSpinRewardsBuilderStrategy = new MicrowaveRoyaleSpinRewardsBuilderStrategy(modifiersFactory, royaleRewards, odds);

        // Find returns the first match, so this order decides which strategy handles a spin type
        // that both would accept.
        this.spinStrategies = new List<IMicrowaveRewardsBuilderStrategy>
        {
            this.freeSpinRewardsBuilderStrategy,
            this.royaleSpinRewardsBuilderStrategy
        };
    }

    public bool DoesMatchEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.Microwave;
    }

    /// <summary>
    /// strategyData must be a MicrowaveRewardsBuilderStrategyData or the cast throws. A spin type
    /// that neither strategy matches makes Find return null, and the call then throws.
    /// </summary>
    public Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData)
    {
        MicrowaveRewardsBuilderStrategyData microwaveStrategy = (MicrowaveRewardsBuilderStrategyData)strategyData;
        return this.spinStrategies.Find(x => x.DoesMatchSpin(microwaveStrategy.SpinType)).GetRandomModifier(strategyData);
    }
}
