/*
 * Mission that asks the player to open a number of cloches on serving platters. A base level
 * derived from the bought-investments count sets the minimum, a range up to the chefery level
 * sometimes raises it, and each cloche-open event adds one to progress. MinPlattersCount and
 * MaxPlattersCount remain readable after the target is chosen.
 */
using System;
using UniRx;
using UnityEngine;

public class OpenPlattersMission : Mission
{
    private readonly IServingPlatterManager servingPlatterManager;
    private readonly IInvestmentsDataSource investmentsDataSource;
    private readonly ICheferyManager cheferyManager;
    private IDisposable clocheOpenedStreamSubscription;
    public int MinPlattersCount { get; private set; }
    public int MaxPlattersCount { get; private set; }

    public OpenPlattersMission(IModifiersManager modifiersManager,
                               IServingPlatterManager servingPlatterManager,
                               IInvestmentsDataSource investmentsDataSource,
                               ICheferyManager cheferyManager)
        : base(modifiersManager)
    {
        this.servingPlatterManager = servingPlatterManager;
        this.investmentsDataSource = investmentsDataSource;
        this.cheferyManager = cheferyManager;
        this.MissionType = MissionType.OpenPlatters;
    }

    protected override void SetMissionTarget()
    {
        MissionTarget = GetMissionTarget();
    }

    private double GetMissionTarget()
    {
        int cheferyLevel = GetCheferyLevelEqualToInvestmentsCount(investmentsDataSource.BoughtInvestmentsCount);

        MinPlattersCount = cheferyLevel;
        // Simplifies to level + CheferyLevelForCalculations + 1; for example, level 4 with chefery
        // level 6 gives 4 × 2 + (6 − 4) + 1 = 11.
        MaxPlattersCount = (int)(cheferyLevel * 2d + (cheferyManager.CheferyLevelForCalculations - cheferyLevel) + 1d);
        // Random.value lies in 0..1, so roughly one draw in four picks a random target from Min +
        // 1 up to Max inclusive, because int Range excludes its upper bound; otherwise the target
        // is exactly the minimum. With Min 4 and Max 11 that is 5..11.
        if (UnityEngine.Random.value > 0.75)
        {
            return UnityEngine.Random.Range(MinPlattersCount + 1, MaxPlattersCount + 1);
        }

        return MinPlattersCount;
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.OPEN_PLATTERS;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.OPEN_PLATTERS;
        DisposeClocheOpenedStreamSubscription();
        clocheOpenedStreamSubscription = servingPlatterManager.ClocheOpenedStream.Subscribe(_ => UpdateProgress());
    }

    private void DisposeClocheOpenedStreamSubscription()
    {
        if (clocheOpenedStreamSubscription != null)
        {
            clocheOpenedStreamSubscription.Dispose();
        }
    }

    /// <summary>
    /// Calculates the lowest chef level that is equal to investments count 
    /// </summary>
    private int GetCheferyLevelEqualToInvestmentsCount(int boughtInvestmentsCount)
    {
        // Math.Max turns zero investments into factor 1, which yields level 1.
        int cheferyLevel = GetCheferyLevelForGivenFactor(Math.Max(1, boughtInvestmentsCount), 0);
        
        return cheferyLevel;
    }

    /// <summary>
    /// Each call adds one level and steps the factor down: an integer drops by 0.4 and a fraction
    /// by 0.3, rounding to one decimal to keep the values exact enough for the == checks. Factor 2
    /// goes 2 → 1.6 → 1.3 → 1.0 → 0 and returns 4, factor 3 returns 7, and in general factor n
    /// gives 3n − 2.
    /// </summary>
    private int GetCheferyLevelForGivenFactor(double cheferyLevelFactor, int levelSum)
    {
        if (cheferyLevelFactor == 0)
        {
            return levelSum;
        }

        if (cheferyLevelFactor == 1)
        {
            return GetCheferyLevelForGivenFactor(cheferyLevelFactor - 1, levelSum + 1);
        }
        
        if (cheferyLevelFactor % 1 == 0)
        {
            return GetCheferyLevelForGivenFactor(Math.Round(cheferyLevelFactor - 0.4, 1), levelSum + 1);
        }

        return GetCheferyLevelForGivenFactor(Math.Round(cheferyLevelFactor - 0.3, 1), levelSum + 1);
    }

    protected override string GetDescription()
    {
        return description.Replace("#1",
                                   MissionTarget.ToString())
                          .Replace("#2",
                                   MissionTarget > 1
                                       ? I2.Loc.ScriptLocalization.GENERAL.CLOCHES
                                       : I2.Loc.ScriptLocalization.GENERAL.CLOCHE);
    }

    protected override string GetInfoHUD()
    {
        // The HUD puts the remaining count in front of the template and picks the singular word
        // only when one or fewer cloches are left.
        return MissionProgressLeft.ToString()
           + " "
           + infoHUD.Replace("#1",
                                         MissionProgressLeft > 1
                                             ? I2.Loc.ScriptLocalization.GENERAL.CLOCHES
                                             : I2.Loc.ScriptLocalization.GENERAL.CLOCHE);
    }

    private void UpdateProgress()
    {
        UpdateMissionProgress(1);
    }

    protected override void EndMission()
    {
        DisposeClocheOpenedStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeClocheOpenedStreamSubscription();
        base.AbortMission();
    }
}
