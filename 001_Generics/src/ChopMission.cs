/*
 * Mission that asks the player to earn a set amount of money by tapping. The target scales with
 * the current coins-per-tap value and with how many investments are bought, and every income event
 * from the chef's tap stream is added to progress as-is. Amounts shown in the description and HUD
 * go through a price formatter.
 */
using System;
using UniRx;
using UnityEngine;

public class ChopMission : Mission
{
    private readonly ICheferyManager cheferyManager;
    private readonly IInvestmentsDataSource investmentsDataSource;
    private readonly IChef chef;
    private IDisposable moneyFromTapAddedStreamSubscription;
    private readonly PriceFormatter priceFormatter;

    public ChopMission(IModifiersManager modifiersManager,
                       ICheferyManager cheferyManager,
                       IInvestmentsDataSource investmentsDataSource,
                       IChef chef)
        : base(modifiersManager)
    {
        this.cheferyManager = cheferyManager;
        this.investmentsDataSource = investmentsDataSource;
        this.chef = chef;
        priceFormatter = new PriceFormatter();
        this.MissionType = MissionType.Chop;
    }

    protected override void SetMissionTarget()
    {
        // Worked example: with 5 coins per tap and 4 investments bought, the target is 210 × 5 ×
        // (4 − 1) = 3150; with 0, 1 or 2 investments the last factor stays 1, giving 1050.
        MissionTarget = 210d
                      * cheferyManager.CoinsPerTapWithOnlyConstantMultipliers
                      * (investmentsDataSource.BoughtInvestmentsCount <= 2
                             ? 1
                             : investmentsDataSource.BoughtInvestmentsCount - 1);
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.CHOP;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.CHOP;
        DisposeMoneyFromTapAddedStreamSubscription();
        // Progress grows by the money amount of each tap rather than by a count of taps.
        moneyFromTapAddedStreamSubscription = chef.MoneyFromTapAddedStream.Subscribe(OnMoneyFromTapIncome);
    }

    private void DisposeMoneyFromTapAddedStreamSubscription()
    {
        if (moneyFromTapAddedStreamSubscription != null)
        {
            moneyFromTapAddedStreamSubscription.Dispose();
        }
    }

    private void OnMoneyFromTapIncome(double incomeFromTap)
    {
        UpdateMissionProgress(incomeFromTap);
    }

    protected override void EndMission()
    {
        DisposeMoneyFromTapAddedStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeMoneyFromTapAddedStreamSubscription();
        // Disposing before the base abort stops further tap income from reaching this mission.
        base.AbortMission();
    }

    protected override string GetDescription()
    {
        return description.Replace("#1",
                                  priceFormatter.FormatOther(MissionTarget));
    }

    protected override string GetInfoHUD()
    {
        return infoHUD.Replace("#1",
                               priceFormatter.FormatOther(MissionProgressLeft));
    }
}
