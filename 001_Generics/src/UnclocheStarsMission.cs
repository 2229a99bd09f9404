/*
 * Mission to obtain stars from the serving platter's cloche. Its target comes from a yield, bought
 * investments times a chefery-level factor, mapped onto star tiers. That tier is capped by what
 * remains of the daily star allowance. Each star amount the cloche stream emits is added as
 * progress.
 */
using UnityEngine;
using UniRx;
using System;

public class UnclocheStarsMission : Mission, ICrossCountryMission
{
    private readonly IInvestmentsDataSource investmentsDataSource;
    private readonly ICheferyManager cheferyManager;
    private readonly IServingPlatterManager servingPlatterManager;
   	private readonly IDailyStarsLimitManagement dailyStarsLimitManagement;

	private IDisposable starsStreamAddStreamSubscription;

    public UnclocheStarsMission(IModifiersManager modifiersManager, IInvestmentsDataSource investmentsDataSource, ICheferyManager cheferyManager, IServingPlatterManager servingPlatterManager, IDailyStarsLimitManagement dailyStarsLimitManagement) : base(modifiersManager)
    {               
        this.investmentsDataSource = investmentsDataSource;
        this.cheferyManager = cheferyManager;
        this.servingPlatterManager = servingPlatterManager;
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;        
        this.MissionType = MissionType.UnclocheStars;
    }

    protected override void SetMissionTarget()
    {
        // Example: a computed 4 stars with 2 stars left today gives a target of 2. Once the
        // allowance is used up the target is 0 or less.
        MissionTarget = Math.Min(CalculateMissionTarget(), dailyStarsLimitManagement.DailyStarsLimit - dailyStarsLimitManagement.DailyStarsReceived);
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.OBTAIN_STARS;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.OBTAIN_STARS;

        DisposeStarsAddStreamSubscription();
        // Passing UpdateMissionProgress as a method group makes each emitted value the growth. Any
        // earlier subscription is disposed first.
        starsStreamAddStreamSubscription = servingPlatterManager.StarsFromClocheStream.Subscribe(UpdateMissionProgress);
    }

    private void DisposeStarsAddStreamSubscription()
    {
        if(starsStreamAddStreamSubscription != null)
        {
            starsStreamAddStreamSubscription.Dispose();
        }        
    }

    private double CalculateMissionTarget()
    {
        int investmentsCount = investmentsDataSource.BoughtInvestmentsCount;
        int cheferyLevel   = cheferyManager.CheferyLevelForCalculations;
        // Example: 5 bought investments with a factor of 10 give a yield of 50.
        double toplineYield = investmentsCount * cheferyManager.FactorRelatedWithCheferyLevelForCurrentLevel;

        return GetStarsCount(toplineYield); 
    }

    /// <summary>
    /// Returns the smallest tier whose threshold is at least the yield, using thresholds 10, 20,
    /// 30, 60, 120, 240, 480 and 960 for 1 to 8 stars. A yield of 50 gives 4 stars; a yield above
    /// 960 leaves the count at 0.
    /// </summary>
    private double GetStarsCount(double lookUpValue)
    {
        double starsCount = 0;
        for(int i = 1; i <= 8; i++)
        {
            int threshold = GetMaxThresholdValueForStars(i, 0);
            if (lookUpValue <= threshold)
            {
                starsCount = i;
                break;
            }
        }
        return starsCount;
    }

    /// <summary>
    /// Up to 3 stars each tier adds 10. From 4 up, the previous tier's step is applied twice,
    /// doubling it: tier 4 is 30 + 30 = 60 and tier 5 is 120. The number of calls doubles with each
    /// tier above 3.
    /// </summary>
    private int GetMaxThresholdValueForStars(int starsCount, int threshold)
    {
        if (starsCount == 0)
        {
            return threshold;
        }
        else if (starsCount <= 3)
        {
            return GetMaxThresholdValueForStars(starsCount - 1, threshold + 10);
        }
        else
        {
            return GetMaxThresholdValueForStars(starsCount - 1, GetMaxThresholdValueForStars(starsCount - 1, threshold));
        }
    }

    protected override string GetDescription()
    {
        // The plural word is chosen only when the number exceeds 1; the HUD text follows the same
        // rule with the remaining count.
        string starText = MissionTarget > 1 ? 
            I2.Loc.ScriptLocalization.GENERAL.STARS : 
            I2.Loc.ScriptLocalization.GENERAL.STAR;
        return description.Replace("#1", MissionTarget.ToString())
                          .Replace("#2", starText);
    }

    protected override string GetInfoHUD()
    {
        string starText = MissionProgressLeft > 1 ? 
            I2.Loc.ScriptLocalization.GENERAL.STARS : 
            I2.Loc.ScriptLocalization.GENERAL.STAR;

        return MissionProgressLeft.ToString() + " " + infoHUD.Replace("#1", starText);
    }

    protected override void EndMission()
    {
        DisposeStarsAddStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeStarsAddStreamSubscription();
        base.AbortMission();
    }
}
