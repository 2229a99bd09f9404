/*
 * Serves the tutorial missions in a fixed order: a chop-for-coins step, online and offline
 * investment steps, a 400-coin step and a chefery-level step. Every mission is created once in the
 * constructor and reused. The next mission is picked from the previous one's identifier, so
 * identifiers must equal list positions.
 */
using System;
using System.Collections.Generic;

public class TutorialMissionGenerator : IMissionsGenerationStrategy, IMissionGenerator
{
    IModifiersManager modifiersManager;
    ICheferyManager cheferyManager;
    IInvestmentsManager investmentsManager;
    IBank bank;

    private List<Mission> missions;    

    private Mission nextMission;
    private int nextMissionIndex;

    public TutorialMissionGenerator(IModifiersManager modifiersManager, ICheferyManager cheferyManager, IInvestmentsManager investmentsManager, IBank bank)
    {
        this.modifiersManager = modifiersManager;
        this.cheferyManager = cheferyManager;
        this.investmentsManager = investmentsManager;
        this.bank = bank;      
        createMissions();
    }           

    private void createMissions()
    {
        // The ids passed here (0, 1, 3, 4 and the offline step's argument 2) must match each
        // mission's position for FindNextTo to step correctly.
        missions = new List<Mission>(){
            new TutorialChopCoinsMission(100, 0, modifiersManager, bank),            
            new TutorialOwnInvestmentOnlineMission(0, 1, 1, modifiersManager, investmentsManager.InvestmentsDataSource),
            new OwnInvestmentsOfflineMission(0, 1, 2, modifiersManager, investmentsManager.InvestmentsDataSource),
            new TutorialReachCoinsMission(400, 3, modifiersManager, bank),           
            new TutorialRaiseCheferyLevelMission(4, 1, modifiersManager, cheferyManager)
        };        
    }

    public Mission GetNextMission(Mission previousMission)
    {
        if (previousMission == null)
        {
            nextMission = missions[0];
            return nextMission;
        }

        // The cast throws InvalidCastException if the previous mission does not implement
        // IIdentifiable.
        IIdentifiable identifiablePreviousMission = (IIdentifiable)previousMission;
        nextMission = FindNextTo(identifiablePreviousMission);
        return nextMission;
    }

    private Mission FindNextTo(IIdentifiable mission)
    {
        // Identifier plus one is the next list index. After the last mission (identifier 4, index
        // 5 >= 5) null marks the end of the tutorial.
        int index = mission.Identifier + 1;
        if(index >= missions.Count)
        {
            return null;
        }else
        {
            return missions[index];
        }        
    }

    public List<Mission> GetMissionsList()
    {
        return missions;
    }

    public void ResetMissionsHistory()
    {
        foreach(Mission mission in missions)
        {
            mission.SetNewMissionHistory();
        }
    }
}
