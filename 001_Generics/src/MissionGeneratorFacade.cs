/*
 * Presents a single mission generator that switches between a tutorial strategy and the weighted
 * classic one. The constructor builds both strategies and uses the tutorial one until tutorial
 * progress reports that missions are over. It also subscribes to the tutorial stream so it can
 * switch to the classic strategy later. Missions, GetNextMission, the history reset and save/load
 * all act on whichever strategy is current, so the list that gets saved changes after the switch.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class MissionGeneratorFacade : IMissionGenerator
{
    /// <summary>
    /// Read anew from the current strategy on every access.
    /// </summary>
    public List<Mission> Missions => currentMissionGenerator.GetMissionsList();

    private MissionPersistor missionPersistor;
    private IMissionsGenerationStrategy currentMissionGenerator;
    private MissionsGenerator weightMissionsGenerator;
    private TutorialMissionGenerator tutorialMissionsGenerator;
    private ITutorialProgress tutorialProgress;
    private System.IDisposable tutorialMissionsFinishedDisposable;

    public MissionGeneratorFacade(IModifiersManager modifiersManager, IDailyStarsLimitManagement dailyStarsLimitManagement, 
    ICheferyManager cheferyManager, IInvestmentsManager investmentsManager, IChef character, 
    IServingPlatterManager servingPlatterManager, IRestorationManager restorationManager, 
    ITravelAgency travelAgency, IScriptLocalization scriptLocalization, IBank bank, ITutorialProgress tutorialProgress)
    {
        this.tutorialProgress = tutorialProgress;

        weightMissionsGenerator = new MissionsGenerator(modifiersManager, dailyStarsLimitManagement, cheferyManager, investmentsManager, character, servingPlatterManager, bank, restorationManager, travelAgency, scriptLocalization);
        tutorialMissionsGenerator = new TutorialMissionGenerator(modifiersManager, cheferyManager, investmentsManager, bank);

        // Both generators exist either way; this only selects which one answers.
        if (!tutorialProgress.AreMissionsOver)
        {
            StartTutorialMissions();
        }
        else
        {
            StartClassicMissions();
        }

        missionPersistor = new MissionPersistor();
    }

    public Mission GetNextMission(Mission previousMission)
    {
        Mission resultMission = currentMissionGenerator.GetNextMission(previousMission);
        if (resultMission == null)
        {
            // A null answer is retried with the same previous mission until the strategy returns a
            // mission.
            resultMission = GetNextMission(previousMission);
        }

        return resultMission;
    }

    public List<MissionSaveLoadDataV1> Save()
    {
        return missionPersistor.Save(Missions);
    }

    public Mission Load(List<MissionSaveLoadDataV1> missionsData)
    {
        // Returns the mission whose saved target was above zero, or null if none was running, as
        // decided by MissionPersistor.Load.
        return missionPersistor.Load(missionsData, Missions);
    }

    private void SwitchGenerator(IMissionsGenerationStrategy missionGenerator)
    {
        currentMissionGenerator = missionGenerator;
    }

    private void StartTutorialMissions()
    {
        SwitchGenerator(tutorialMissionsGenerator);
        // The subscription is kept so the switch to classic missions can dispose it. Any emission
        // on the stream triggers that switch.
        tutorialMissionsFinishedDisposable = tutorialProgress.TutorialAfterMissionStream.Subscribe(_ => OnTutorialMissionsCompleted());
    }

    private void StartClassicMissions()
    {
        // The subscription is null when the facade started directly in classic mode.
        if (tutorialMissionsFinishedDisposable != null)
        {
            tutorialMissionsFinishedDisposable.Dispose();
        }
        SwitchGenerator(weightMissionsGenerator);
    }

    public void ResetMissionsHistory()
    {
        currentMissionGenerator.ResetMissionsHistory();
    }

    private void OnTutorialMissionsCompleted()
    {
        StartClassicMissions();
    }
}
