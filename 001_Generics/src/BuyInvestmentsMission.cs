/*
 * Mission that asks the player to buy a few more of one online investment. It picks the best
 * investment not yet owned and an even purchase target, then counts each matching purchase from
 * the data source's online purchase stream toward progress. The selected investment ID is the only
 * custom state saved and restored, and the stream subscription is released when the mission ends
 * or is aborted.
 */
using System;
using UniRx;
using UnityEngine;

public class BuyInvestmentsMission : Mission
{
    private string investmentName;
    private readonly IInvestmentsDataSource investmentsDataSource;
    private IDisposable investmentPurchaseStreamSubscription;

    public int InvestmentToBuyID { get; private set; }

    public BuyInvestmentsMission(IModifiersManager modifiersManager,
                                 IInvestmentsDataSource investmentsDataSource)
        : base(modifiersManager)
    {
        this.investmentsDataSource = investmentsDataSource;
        this.MissionType = MissionType.BuyInvestments;
    }

    protected override void SetMissionTarget()
    {
        InvestmentToBuyID = investmentsDataSource.BestNotOwnedInvestmentID;
        // Range with int arguments excludes its upper bound, so the multiplier is 1, 2 or 3 and
        // the target is 2, 4 or 6 purchases.
        MissionTarget = UnityEngine.Random.Range(1, 4) * 2;
    }

    protected override void SetDataBasedOnTarget()
    {
        investmentName = investmentsDataSource.GetInvestmentName(InvestmentToBuyID);
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.BUY_INVESTMENTS;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.BUY_INVESTMENTS;
        // Releasing any earlier subscription first keeps one purchase from being counted twice if
        // this runs again for the same mission.
        DisposeInvestmentPurchaseStreamSubscription();
        investmentPurchaseStreamSubscription = investmentsDataSource.OnlinePurchaseStream.Where(x => x == InvestmentToBuyID).Subscribe(_ => UpdateMissionProgress(1));
    }

    private void DisposeInvestmentPurchaseStreamSubscription()
    {
        if (investmentPurchaseStreamSubscription != null)
        {
            investmentPurchaseStreamSubscription.Dispose();
        }
    }

    protected override string GetDescription()
    {
        return description.Replace(Constants.ReplacementTag(1), MissionTarget.ToString()).Replace(Constants.ReplacementTag(2), investmentName) + ' ' + I2.Loc.ScriptLocalization.GENERAL.ONLINE;
    }

    protected override string GetInfoHUD()
    {
        return infoHUD.Replace(Constants.ReplacementTag(1), MissionProgressLeft.ToString()).Replace(Constants.ReplacementTag(2), investmentName);
    }

    protected override void EndMission()
    {
        DisposeInvestmentPurchaseStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeInvestmentPurchaseStreamSubscription();
        base.AbortMission();
    }

    protected override object[] SaveCustomData()
    {
        return new object[] { InvestmentToBuyID };
    }

    protected override void LoadCustomData(object[] customData)
    {
        // Index 0 holds the ID written by SaveCustomData; Convert.ToInt32 accepts it whether it
        // comes back boxed as an int or as another numeric type.
        InvestmentToBuyID = Convert.ToInt32(customData[0]);
    }
}
