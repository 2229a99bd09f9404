public interface IMissionGenerator
{
    Mission GetNextMission(Mission previousMission);
    void ResetMissionsHistory();
}
