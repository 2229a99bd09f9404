/*
 * Draws the set of what's-cooking modifiers offered at once, where the first entry is the player's
 * modifier and the rest fill the other slots. The player's modifier is a reward or a penalty
 * according to chanceForReward. Streak counters force a switch once either kind has come
 * maxRewardsInARow or maxPenaltiesInARow times running. Only that first draw moves the counters,
 * which the constructor takes as input and SaveWhatsCookingRewardsGeneratorData returns for
 * saving.
 */
using System.Collections.Generic;
using UnityEngine;

public class WhatsCookingModifiersDrawer : IWhatsCookingModifiersDrawer {
    /// <summary>
    /// Current streaks of the player's modifier kind. After a draw only one of them can be
    /// non-zero, because each generator increments its own counter and zeroes the other.
    /// </summary>
    private int rewardsInARowCount;
    private int penaltiesInARowCount;
    private readonly float chanceForReward;
    private readonly int maxRewardsInARow;
    private readonly int maxPenaltiesInARow;
    private readonly int modifiersToGenerateCount;
    private IWhatsCookingManager whatsCookingManager;
    private IInvestmentsManager investmentsManager;
    private IModifiersBuilder modifiersBuilder;
    private WhatsCookingModifiersGeneratorSaveLoadDataV1 saveLoadData;

    public WhatsCookingModifiersDrawer(int rewardsInARowCount, int penaltiesInARowCount, 
        IWhatsCookingManager whatsCookingManager, IInvestmentsManager investmentsManager,
        IModifiersBuilder modifiersBuilder) {
        this.rewardsInARowCount = rewardsInARowCount;
        this.penaltiesInARowCount = penaltiesInARowCount;
        this.whatsCookingManager = whatsCookingManager;
        this.investmentsManager = investmentsManager;
        this.modifiersBuilder = modifiersBuilder;

        modifiersToGenerateCount = whatsCookingManager.WhatsCookingData.NumberOfModifiersToGenerate;
        maxRewardsInARow = whatsCookingManager.WhatsCookingData.MaxPositiveModifiersInARow;
        maxPenaltiesInARow = whatsCookingManager.WhatsCookingData.MaxNegativeModifiersInARow;
        chanceForReward = whatsCookingManager.WhatsCookingData.ChanceForReward;
    }

    public List<Modifier> PickRandomRewards() {
        var generatedRewards = new List<Modifier>();

        generatedRewards.Add(ChosenReward());
        generatedRewards.AddRange(NotChosenRewards(generatedRewards[0]));

        return generatedRewards;
    }

    private Modifier ChosenReward() {
        // A reward is chosen when Random.value is below chanceForReward. For example, 0.3 gives
        // about a 30% chance of a reward.
        return Random.value < chanceForReward ? (NextRewardIfPossible()) : (NextPenaltyIfPossible());
    }

    private Modifier NextRewardIfPossible() {
        // Example: with maxRewardsInARow 2 and rewardsInARowCount 2, a reward roll becomes a
        // penalty, which zeroes the reward streak.
        return rewardsInARowCount < maxRewardsInARow ? (GenerateRewardForPlayer()) : (GeneratePenaltyForPlayer());
    }

    private Modifier GenerateRewardForPlayer() {
        rewardsInARowCount++;
        penaltiesInARowCount = 0;
        return GenerateReward();
    }

    private Modifier GenerateReward() {
        return modifiersBuilder.GetRandomModifierForEvent(new WhatsCookingModifiersBuilderStrategyData(InGameEvent.WhatsCooking, true, true));
    }

    private Modifier GeneratePenaltyForPlayer() {
        penaltiesInARowCount++;
        rewardsInARowCount = 0;
        return GeneratePenalty();
    }

    private Modifier GeneratePenalty() {
        // The best-investment loss penalty is allowed only once the player owns at least one
        // investment.
        return modifiersBuilder.GetRandomModifierForEvent(new WhatsCookingModifiersBuilderStrategyData(InGameEvent.WhatsCooking, false, investmentsManager.InvestmentsDataSource.BoughtInvestmentsCount > 0));
    }

    private Modifier NextPenaltyIfPossible() {
        return penaltiesInARowCount < maxPenaltiesInARow ? (GeneratePenaltyForPlayer()) : (GenerateRewardForPlayer());
    }
    
    private List<Modifier> NotChosenRewards(Modifier modifierForPlayer) {
        var generatedModifiers = new List<Modifier>();

        // The second entry takes the opposite kind to the player's modifier, judged by IsNegative.
        // These calls do not touch the streak counters.
        generatedModifiers.Add(modifierForPlayer.IsNegative ? GenerateReward() : GeneratePenalty());

        // Example: a modifiersToGenerateCount of 4 gives the chosen modifier, the opposite one and
        // two random ones. Below 2 the loop is skipped and the list still has two entries.
        for (var i = 0; i < modifiersToGenerateCount - 2; i++) {
            generatedModifiers.Add(Random.value < chanceForReward ? GenerateReward() : GeneratePenalty());
        }

        return generatedModifiers;
    }

    public WhatsCookingModifiersGeneratorSaveLoadDataV1 SaveWhatsCookingRewardsGeneratorData() {
        return new WhatsCookingModifiersGeneratorSaveLoadDataV1(rewardsInARowCount, penaltiesInARowCount);
    }
}
