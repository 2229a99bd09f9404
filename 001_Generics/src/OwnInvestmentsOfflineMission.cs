/*
 * Mission that asks the player to own a given number of one offline investment; the investment,
 * total and identifier come from the constructor rather than being drawn at random. Progress is
 * not accumulated from events: every matching offline purchase replaces it with the real owned
 * count read from the data source. All three values are written as custom data and read back in
 * the same order.
 */
using System;
using UniRx;

public class OwnInvestmentsOfflineMission : Mission, IIdentifiable
{
    private readonly IInvestmentsDataSource investmentsDataSource;
    private string investmentName;
    private IDisposable investmentPurchaseStreamSubscription;
    private int investmentID;
    private int targetCount;

    public int InvestmentToOwnID { get; private set; }
    public int InvestmentToOwnCount { get; private set; }

    public int Identifier { get; private set; }

    public OwnInvestmentsOfflineMission(int investmentID, int count, int id, IModifiersManager modifiersManager, IInvestmentsDataSource investmentsDataSource)
        : base(modifiersManager)
    {
        this.investmentsDataSource = investmentsDataSource;
        this.MissionType = MissionType.OwnOfflineInvestment;
        InvestmentToOwnID = investmentID;
        InvestmentToOwnCount = count;
        Identifier = id;
    }

    protected override void SetMissionTarget()
    {
        // The target is the whole count to own, not the difference from what is already owned,
        // because progress is measured as the real total.
        MissionTarget = InvestmentToOwnCount;
    }

    private int GetActualInvestmentCount()
    {
        return investmentsDataSource.GetOfflineInvestmentCountReal(InvestmentToOwnID);
    }

    protected override void SetDataBasedOnTarget()
    {
        investmentName = investmentsDataSource.GetInvestmentName(InvestmentToOwnID);
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.OWN_INVESTMENTS;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.OWN_INVESTMENTS;
        DisposeInvestmentPurchaseStreamSubscription();
        investmentPurchaseStreamSubscription = investmentsDataSource.OfflinePurchaseStream.Where(x => x == InvestmentToOwnID).Subscribe(_ => UpdateMissionProgress(1));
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
        return description.Replace(Constants.ReplacementTag(1), InvestmentToOwnCount.ToString()).Replace(Constants.ReplacementTag(2), investmentName) + ' ' + I2.Loc.ScriptLocalization.GENERAL.OFFLINE;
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
        return new object[] { InvestmentToOwnID, InvestmentToOwnCount, Identifier };
    }

    protected override void UpdateMissionProgress(double value)
    {
        // The passed value is ignored: with target 6 and 4 already owned, one purchase sets
        // progress to 5. Passing 0 to the base adds nothing on top of the count just set. Before
        // the first matching purchase, nothing here reads the real count.
        MissionProgress = GetActualInvestmentCount();
        base.UpdateMissionProgress(0);
    }

    protected override void LoadCustomData(object[] customData)
    {
        InvestmentToOwnID = Convert.ToInt32(customData[0]);
        InvestmentToOwnCount = Convert.ToInt32(customData[1]);
        Identifier = Convert.ToInt32(customData[2]);
    }
}
