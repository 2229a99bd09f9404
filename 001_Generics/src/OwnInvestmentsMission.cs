/*
 * Mission that asks the player to reach an even total of online copies of their best investment,
 * at most eight. MissionIsPossible must run first: it fixes InvestmentToOwnID, which the target
 * calculation and the purchase-stream filter then read. Each online purchase of that investment
 * adds one to progress, and the investment ID and total to own are saved as custom data.
 */
using System;
using UniRx;
using UnityEngine;

public class OwnInvestmentsMission : Mission
{
    private readonly IInvestmentsDataSource investmentsDataSource;
    private string investmentName;
    private IDisposable investmentPurchaseStreamSubscription;
    public int InvestmentToOwnID { get; private set; }
    public int InvestmentToOwnCount { get; private set; }

    public OwnInvestmentsMission(IModifiersManager modifiersManager,
                                 IInvestmentsDataSource investmentsDataSource)
        : base(modifiersManager)
    {
        this.investmentsDataSource = investmentsDataSource;
        this.MissionType = MissionType.OwnInvestments;
    }

    public bool MissionIsPossible()
    {
        // Side effect: stores the chosen ID (a negative best ID becomes 0) so later calls count
        // copies of this investment.
        InvestmentToOwnID = Mathf.Max(0, investmentsDataSource.BestInvestmentID);
        int bestInvestmentCount = GetActualBestInvestmentCount();
        return bestInvestmentCount < 8;
    }

    protected override void SetMissionTarget()
    {
        int bestInvestmentCount = GetActualBestInvestmentCount();

        if (bestInvestmentCount >= 8)
        {
            // Reaching this means MissionIsPossible was not called first, or the count rose to 8
            // or more after it was checked.
            throw new Exception("Mission is not possible");
        }

        int minNumberOfInvestments = CalculateMissionsMinNumberOfInvestmentsToOwn(bestInvestmentCount);
        InvestmentToOwnCount = GetInvestemtCountToOwn(minNumberOfInvestments, 8);
        // Worked example: owning 3 copies gives a minimum of 4, a total of 4, 6 or 8, and a target
        // of 1, 3 or 5 more purchases; owning 7 gives minimum 8, total 8 and target 1.
        MissionTarget = InvestmentToOwnCount - bestInvestmentCount;
    }

    private int GetActualBestInvestmentCount()
    {
        return investmentsDataSource.GetOnlineInvestmentsCount(InvestmentToOwnID);
    }

    private int GetInvestemtCountToOwn(int minNumberOfInvestments, int maxNumberOfInvestments)
    {
        // Halving then doubling keeps the result even: Range(min/2, max/2 + 1) picks an integer
        // from min/2 to max/2 inclusive, so with min 4 and max 8 the total is 4, 6 or 8.
        int minNumberOfInvestemtsToOwnMultipliedByTwo = minNumberOfInvestments / 2;
        int maxNumberOfInvestemtsToOwnMultipliedByTwo = maxNumberOfInvestments / 2;

        return UnityEngine.Random.Range(minNumberOfInvestemtsToOwnMultipliedByTwo,
                                        maxNumberOfInvestemtsToOwnMultipliedByTwo + 1)
             * 2;
    }

    private int CalculateMissionsMinNumberOfInvestmentsToOwn(int investmentOnlineCount)
    {
        // The result is the next even number strictly above the current count (2 → 4, 3 → 4, 6 →
        // 8); counts of 0 or 1 start from 2.
        if (investmentOnlineCount >= 2)
        {
            return (investmentOnlineCount % 2 == 0
                        ? investmentOnlineCount + 2
                        : investmentOnlineCount + 1);
        }

        return 2;
    }

    protected override void SetDataBasedOnTarget()
    {
        investmentName = investmentsDataSource.GetInvestmentName(InvestmentToOwnID);
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.OWN_INVESTMENTS;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.OWN_INVESTMENTS;
        DisposeInvestmentPurchaseStreamSubscription();
        investmentPurchaseStreamSubscription = investmentsDataSource.OnlinePurchaseStream.Where(x => x == InvestmentToOwnID).Subscribe(_ => UpdateMissionProgress(1));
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
        return description.Replace(Constants.ReplacementTag(1), InvestmentToOwnCount.ToString()).Replace(Constants.ReplacementTag(2), investmentName) + ' ' + I2.Loc.ScriptLocalization.GENERAL.ONLINE;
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
        return new object[] { InvestmentToOwnID, InvestmentToOwnCount };
    }

    protected override void LoadCustomData(object[] customData)
    {
        InvestmentToOwnID = Convert.ToInt32(customData[0]);
        InvestmentToOwnCount = Convert.ToInt32(customData[1]);
    }
}
