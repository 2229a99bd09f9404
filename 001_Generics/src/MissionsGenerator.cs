/*
 * Picks the next classic mission at random from a pool that changes with game state. The pool
 * starts as the builder's missions minus the chefery-level mission. That mission is offered
 * instead by a chance that grows with how many pool missions were finished on the current level.
 * Stream subscriptions add or remove the restore mission as the chefery level becomes maxed or
 * not. They also add or remove the uncloche-stars mission as stars from cloches become available
 * or not. Each pick excludes the previous mission, missions finished three times and, in some
 * cases, the own-investments mission.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class MissionsGenerator : IMissionsGenerationStrategy, IMissionGenerator
{
    private readonly MissionsBuilder missionsBuilder;
    /// <summary>
    /// The pick pool, whose membership changes at runtime; missionsBuilder.Missions stays complete.
    /// </summary>
    private readonly List<Mission> missions;

    private readonly ICheferyManager cheferyManager;
    private readonly IDailyStarsLimitManagement dailyStarsLimitManagement;
    private readonly ITravelAgency travelAgency;
    private System.IDisposable travelUnlockSubscription;
    /// <summary>
    /// Cached maxed state, compared with the live value to filter level-change events.
    /// </summary>
    private bool restoreMissionAvailable;

    public MissionsGenerator(IModifiersManager modifiersManager, IDailyStarsLimitManagement dailyStarsLimitManagement, ICheferyManager cheferyManager, IInvestmentsManager investmentsManager,
        IChef chef, IServingPlatterManager servingPlatterManager, IBank bank, IRestorationManager restorationManager, ITravelAgency travelAgency, IScriptLocalization scriptLocalization)
    {
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;
        this.cheferyManager = cheferyManager;
        this.travelAgency = travelAgency;

        missionsBuilder = new MissionsBuilder(modifiersManager, dailyStarsLimitManagement, cheferyManager, investmentsManager, chef, servingPlatterManager, bank, restorationManager, travelAgency, scriptLocalization);
        missions = new List<Mission>(missionsBuilder.Missions);

        // The chefery mission is taken out of the pool because GetNextMission offers it by chance
        // instead.
        missions.Remove(missionsBuilder.RaiseChieferyLevelMission);

        InitializeConditionalMisions();
    }

    private void InitializeConditionalMisions()
    {
        InitializeRestoreMissionConditions();
        InitializeUnlocheStarsMissionConditions();
    }

    private void InitializeRestoreMissionConditions()
    {
        UpdateRestoreMissionAvailability();
        // The filter only lets through events that flip the maxed state, so repeated level changes
        // that stay on the same side do nothing.
        cheferyManager.CheferyLevelChangedStream.Where(_ => restoreMissionAvailable != cheferyManager.CheferyLevelMaxed).Subscribe(_ => UpdateRestoreMissionAvailability());
    }

    private void UpdateRestoreMissionAvailability()
    {
        restoreMissionAvailable = cheferyManager.CheferyLevelMaxed;
        if (restoreMissionAvailable)
            OnRestoreMissionUnlock();
        else
            OnRestoreMissionLock();
    }

    private void OnRestoreMissionUnlock()
    {
        // Becoming maxed resets the history of every pool mission. This also happens when the
        // level is already maxed at construction.
        ResetMissionsHistory();

        if (missions.Contains(missionsBuilder.RestoreMission))
            return;

        missions.Add(missionsBuilder.RestoreMission);
    }

    private void OnRestoreMissionLock()
    {
        if (!missions.Contains(missionsBuilder.RestoreMission))
            return;

        missions.Remove(missionsBuilder.RestoreMission);
    }

    private void InitializeUnlocheStarsMissionConditions()
    {
        // Stars from cloches count as available when the daily limit is not exceeded; later
        // changes arrive through the stream.
        UpdateUnclocheStarsMissionAvailability(!dailyStarsLimitManagement.DailyStarsLimitExceeded);

        dailyStarsLimitManagement.StarsFromClochesAvailabilityChangeStream.Subscribe(x => UpdateUnclocheStarsMissionAvailability(x));
    }

    private void UpdateUnclocheStarsMissionAvailability(bool missionAvailable)
    {
        if (missionAvailable)
            OnUnlocheStarsMissionUnlock();
        else
            OnUnlocheStarsMissionLock();
    }

    private void OnUnlocheStarsMissionUnlock()
    {
        if (missions.Contains(missionsBuilder.UnclocheStarsMission))
            return;

        missions.Add(missionsBuilder.UnclocheStarsMission);
    }

    private void OnUnlocheStarsMissionLock()
    {
        if (!missions.Contains(missionsBuilder.UnclocheStarsMission))
            return;

        missions.Remove(missionsBuilder.UnclocheStarsMission);
    }

    public Mission GetNextMission(Mission previousMission)
    {
        // At max level the chefery mission is never offered, and the previous mission's history is
        // cleared on each pick, so its finish count restarts at 0.
        if (cheferyManager.CheferyLevelMaxed)
        {
            previousMission?.SetNewMissionHistory();
            return GenerateNextMission(previousMission);
        }

        var raiseCheferyMissionChance = CalculateChanceForCheferyUpgradeMission();
        // Random.value lies in [0, 1] inclusive. A chance of 1 always picks the chefery mission,
        // and a chance of 0 picks it only when the draw is exactly 0.
        if (Random.value <= raiseCheferyMissionChance)
            return missionsBuilder.RaiseChieferyLevelMission;

        return GenerateNextMission(previousMission);
    }

    /// <summary>
    /// Weights the finishes in each history slot by 0.5, 0.33 and 0.17, then divides by the pool
    /// size. With 6 pool missions, 4 finished once, 2 twice and 1 three times, the chance is (4*0.5
    /// + 2*0.33 + 1*0.17) / 6 = 2.83 / 6 ≈ 0.47. When every pool mission is finished three times,
    /// the weights add up to 1.0 and the chance is 1.
    /// </summary>
    private float CalculateChanceForCheferyUpgradeMission()
    {
        var numberOfMissions = (float) missions.Count;
        
        var numberOfMissionsCompletedFlatly = SumMissonsCompletedTimesX(1);
        var chanceForMissionToBeCompletedFlat = 0.5f;
        var weightOfMission = numberOfMissionsCompletedFlatly * chanceForMissionToBeCompletedFlat;

        var numberOfMissionsCompletedTwice = SumMissonsCompletedTimesX(2);
        var chanceForMissionToBeCompletedTwice = 0.33f;
        var weightOfMissionToBeCompletedTwice = numberOfMissionsCompletedTwice * chanceForMissionToBeCompletedTwice;

        var numberOfMissionsCompletedThreeTimes = SumMissonsCompletedTimesX(3);
        var chanceForMissionToBeCompletedThreeTimes = 0.17f;
        var weightOfMissionToBeCompletedThreeTimes = numberOfMissionsCompletedThreeTimes * chanceForMissionToBeCompletedThreeTimes;

        return (weightOfMission + weightOfMissionToBeCompletedTwice + weightOfMissionToBeCompletedThreeTimes) / numberOfMissions;
    }

    private float SumMissonsCompletedTimesX(int timesX)
    {
        var sumOfEveryMissonFinishedTimesX = 0;
        for (int i = 0; i < missions.Count; i++)
        {
            // Slot timesX - 1 is set by the timesX-th claim, so timesX must be between 1 and 3.
            if(missions[i].MissionHistoryOnCurrentLevel[timesX - 1] == 1)
            sumOfEveryMissonFinishedTimesX++;
        }

        return sumOfEveryMissonFinishedTimesX;
    }

    private Mission GenerateNextMission(Mission previousMission)
    {
        List<Mission> missionsList = CreateListOfValidMissionsToPick(previousMission);
        // Random.Range with int bounds excludes the upper bound, so the index runs from 0 to Count
        // - 1.
        var randomMissionIndex = Random.Range(0, missionsList.Count);

        return missionsList[randomMissionIndex];
    }

    private List<Mission> CreateListOfValidMissionsToPick(Mission previousMission)
    {
        List<Mission> missionsList = new List<Mission>(missions);
        // This does nothing when the previous mission is null or not in the pool, as with the
        // chefery mission.
        missionsList.Remove(previousMission);

        // The own-investments mission never follows a buy-investments mission, and it is also
        // dropped whenever MissionIsPossible returns false.
        if(WasPreviousMissionTypeOfBuyInvestment(previousMission) || !missionsBuilder.OwnBestInvestmentsMission.MissionIsPossible())
        {
           missionsList.Remove(missionsBuilder.OwnBestInvestmentsMission); 
        }

        // The loop walks backwards so that removing an item does not shift the items still to be
        // visited.
        for (int i = missionsList.Count - 1; i >= 0; i--)
        {
            if(missionsList[i].NumberOfFinishesOfThisMissionOnCurrentLevel == 3)
            {
                missionsList.Remove(missionsList[i]);
            }
        }

        return missionsList;
    }

    private bool WasPreviousMissionTypeOfBuyInvestment(Mission previousMission)
    {
        return previousMission is BuyInvestmentsMission;
    }

    public void ResetMissionsHistory()
    {
        // Only pool missions are reset, so the chefery mission and any locked mission keep their
        // history.
        foreach (var mission in missions)
        {
            mission.SetNewMissionHistory();
        }
    }

    public List<Mission> GetMissionsList()
    {
        // Returns the builder's full list, so saving through the facade covers all eight missions,
        // including those not currently in the pool.
        return missionsBuilder.Missions;
    }
}
