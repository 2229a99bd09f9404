/*
 * Tutorial mission to hold a given coin balance. Progress is the bank's current coin total, read
 * when the target is set and again on every coin stream emission, so spending can lower it.
 * Subclasses reuse SubscribeToCoinsAdded with their own texts.
 */
using System;
using UnityEngine;
using UniRx;
public class TutorialReachCoinsMission : Mission, IIdentifiable
{
    private double targetMoney;
    private readonly IBank bank;

    private IDisposable moneyAddedStreamSubscription;
    PriceFormatter priceFormatter;

    public TutorialReachCoinsMission(double coinsToReach, int id, IModifiersManager modifiersManager, IBank bank) : base(modifiersManager)
    {
        this.bank = bank;
        targetMoney = coinsToReach;
        Identifier = id;
        priceFormatter = new PriceFormatter();
        this.MissionType = MissionType.Chop;
    }

    public int Identifier { get; private set; }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.REACH;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.CHOP;
        SubscribeToCoinsAdded();
    }

    protected void SubscribeToCoinsAdded()
    {
        DisposeMoneyAddedStreamSubscription();
        moneyAddedStreamSubscription = bank.CoinsAmountStream.Subscribe(OnMoneyIncome);
    }

    protected override void SetMissionTarget()
    {
        // Starting progress is the present balance, so a player already holding the target amount
        // starts at the goal.
        MissionProgress = bank.Coins;
        MissionTarget = targetMoney;
    }

    private void OnMoneyIncome(double incomeFromTap)
    {
        UpdateMissionProgress(incomeFromTap);
    }

    private double GetMoneyDifference()
    {
        return 0;
    }

    protected override void EndMission()
    {
        DisposeMoneyAddedStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeMoneyAddedStreamSubscription();
        base.AbortMission();
    }

    protected override void UpdateMissionProgress(double growth)
    {                   
        // The emitted value is ignored: progress is overwritten with bank.Coins, and the base call
        // receives 0 growth from GetMoneyDifference.
        MissionProgress = bank.Coins;
        base.UpdateMissionProgress(GetMoneyDifference());
    }

    private void DisposeMoneyAddedStreamSubscription()
    {
        if(moneyAddedStreamSubscription != null)
        {
            moneyAddedStreamSubscription.Dispose();
        }        
    }

    /// <summary>
    /// Only the identifier is saved; the target amount comes from the constructor.
    /// </summary>
    protected override object[] SaveCustomData()
    {
        object[] customData = new object[]
        {
            Identifier
        };
        return customData;
    }    

    protected override void LoadCustomData(object[] customData)
    {
        Identifier = Convert.ToInt32(customData[0]);
    }

    /// <summary>
    /// Both texts format amounts with PriceFormatter: the description shows the target, and the HUD
    /// shows what is left.
    /// </summary>
    protected override string GetDescription()
    {
        return description.Replace("#1", priceFormatter.FormatBankStatement(MissionTarget));
    }

    protected override string GetInfoHUD()
    {
        return infoHUD.Replace("#1", priceFormatter.FormatBankStatement(MissionProgressLeft));
    }
}
