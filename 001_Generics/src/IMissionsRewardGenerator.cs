public interface IMissionsRewardGenerator
{
    Modifier GetReward(MissionType missionType);
}
