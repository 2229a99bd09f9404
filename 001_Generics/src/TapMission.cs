/*
 * Mission to tap a number of times, counted from the chef's chop stream. The target scales with
 * progression. With at least as many bought investments as the chefery calculation level, it
 * follows the investment count; otherwise it uses a factor built from that level.
 */
using System;
using UnityEngine;
using UniRx;

public class TapMission : Mission
{
    ICheferyManager cheferyManager;    
    IInvestmentsDataSource investmentsDataSource;
    IChef chef;

    private IDisposable tapSubscriptionStream;

    public TapMission(IModifiersManager modifiersManager, ICheferyManager cheferyManager, IInvestmentsDataSource investmentsDataSource, IChef chef) : base(modifiersManager)
    {
        this.cheferyManager = cheferyManager;        
        this.investmentsDataSource = investmentsDataSource;
        this.chef = chef;

        this.MissionType = MissionType.Tap;
    }

    protected override void SetMissionTarget()
    {        
        MissionTarget = CalculateMissionTarget();
    }

    private int CalculateMissionTarget()
    {
    	// Example: 5 bought investments at calculation level 3 gives 210 * (5 - 1) = 840. With 0
    	// to 2 bought the multiplier stays 1, so this branch never goes below 210.
    	if(investmentsDataSource.BoughtInvestmentsCount >= cheferyManager.CheferyLevelForCalculations)
    	{
    		return Mathf.CeilToInt(210 * (investmentsDataSource.BoughtInvestmentsCount <= 2 ? 1 : (investmentsDataSource.BoughtInvestmentsCount - 1)));
    	}
    	else
    	{
    		return Mathf.CeilToInt(210 * CalculateTapFactorForKnifeLevel(cheferyManager.CheferyLevelForCalculations));
    	}
    }

    /// <summary>
    /// Recursive factor: 1 at level 0, then +0.4 for each level divisible by 3 and +0.3 for every
    /// other level. Level 3 gives 1 + 0.3 + 0.3 + 0.4 = 2.0, a target near 420 rounded up by
    /// CeilToInt. Recursion depth equals the level.
    /// </summary>
    private float CalculateTapFactorForKnifeLevel(int level)
    {
    	if(level == 0)
    	{
    		return 1f;
    	}
    	else if(level % 3 == 0)
		{
			return 0.4f + CalculateTapFactorForKnifeLevel(level - 1);
		}
		else
		{
			return 0.3f + CalculateTapFactorForKnifeLevel(level - 1);
		}
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.TAP;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.TAP;

        DisposeTapStreamSubscription();
        tapSubscriptionStream = chef.ChopStream.Subscribe(_ =>
        {
            OnTap();
        });
    }

    private void DisposeTapStreamSubscription()
    {
        if(tapSubscriptionStream != null)
        {
            tapSubscriptionStream.Dispose();
        }        
    }

    protected override string GetDescription()
    {
        return description.Replace("#1", MissionTarget.ToString());
    }

    protected override string GetInfoHUD()
    {
        // Chooses the singular or plural word by the remaining count, then puts that count in
        // front of the HUD text.
        string tapsString = MissionProgressLeft > 1 ? 
            I2.Loc.ScriptLocalization.GENERAL.TAPS : 
            I2.Loc.ScriptLocalization.GENERAL.TAP;

        return MissionProgressLeft.ToString() + " " + infoHUD.Replace("#1", tapsString);
    }

    protected override void EndMission()
    {
        DisposeTapStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeTapStreamSubscription();
        base.AbortMission();
    }

    public void OnTap()
    {
        UpdateMissionProgress(1);
    }    
}
