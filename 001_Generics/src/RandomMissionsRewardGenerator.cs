/*
 * Supplies mission rewards by asking the modifiers builder for a random modifier for the Missions
 * event, with a flag that is true only for Restore missions.
 */
using UnityEngine;

public class RandomMissionsRewardGenerator : IMissionsRewardGenerator
{
    IModifiersBuilder modifiersBuilder;

    public RandomMissionsRewardGenerator(IModifiersBuilder modifiersBuilder)
    {
        this.modifiersBuilder = modifiersBuilder;
    }

    public Modifier GetReward(MissionType missionType)
    {
        return modifiersBuilder.GetRandomModifierForEvent(new MissionsRewardsBuilderStrategyData(InGameEvent.Missions, missionType == MissionType.Restore));
    }
}
