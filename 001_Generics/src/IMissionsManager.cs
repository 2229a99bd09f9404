using System;
using UniRx;

public interface IMissionsManager
{
    int AvailableMissionSkips { get; }
    string MissionDescription { get; }
    double MissionProgressLeft { get; }
    string RewardButtonDescription { get; }
    string RewardNameWithValues { get; }
    string RewardTip { get; }
    IObservable<double> MissionProgressChangeStream { get; }
    IObservable<int> MissionSkipsAvailableChangeStream { get; }
    IObservable<Unit> MissionStartStream { get; }
    bool IsMissionOfTypeActive(MissionType missionType);
}
