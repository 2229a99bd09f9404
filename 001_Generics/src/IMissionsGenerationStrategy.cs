using System.Collections.Generic;

/// <summary>
/// GetNextMission and ResetMissionsHistory are inherited from IMissionGenerator.
/// </summary>
public interface IMissionsGenerationStrategy : IMissionGenerator
{
    List<Mission> GetMissionsList();
}
