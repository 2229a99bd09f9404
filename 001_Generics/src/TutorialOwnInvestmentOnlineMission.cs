/*
 * Tutorial mission to own a number of one investment online. Each purchase of that investment
 * triggers a recount, and progress is set to the data source's current online count rather than
 * summed. The investment, count and identifier are held both in fields and in properties. Only the
 * properties are saved and loaded.
 */
using System;
using UnityEngine;
using UniRx;

public class TutorialOwnInvestmentOnlineMission : Mission, IIdentifiable
{
    private readonly IInvestmentsDataSource investmentsDataSource;

    private string investmentName;
    private IDisposable investmentPurchaseStreamSubscription;

    private int investmentID, count;

    public TutorialOwnInvestmentOnlineMission(int investmentID, int count, int id, IModifiersManager modifiersManager, IInvestmentsDataSource investmentsDataSource) : base(modifiersManager)
    {        
        this.investmentsDataSource = investmentsDataSource;
        this.MissionType = MissionType.OwnInvestments;
        this.investmentID = investmentID;
        this.count = count;
        InvestmentToOwnID = investmentID;
        InvestmentToOwnCount = count;
        Identifier = id;
    }

    public int InvestmentToOwnID
    {
        get; private set;
    }

    public int InvestmentToOwnCount 
    { 
        get; private set; 
    }

    public int Identifier { get; private set; }

    protected override void SetMissionTarget()
    {        
        // The target and the counted investment come from the constructor fields, not from the
        // properties restored by LoadCustomData.
        MissionTarget = count;
    }

    private int GetActualInvestmentCount()
    {
        return investmentsDataSource.GetOnlineInvestmentsCount(investmentID);
    }

    protected override void SetDataBasedOnTarget()
    {
        investmentName = investmentsDataSource.GetInvestmentName(investmentID);
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.OWN_INVESTMENTS;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.OWN_INVESTMENTS;

        DisposeInvestmentPurchaseStreamSubscription();
        // Only purchases of the tracked investment pass the filter. The previous subscription is
        // disposed first, so a repeat call does not add a second one.
        investmentPurchaseStreamSubscription = investmentsDataSource.OnlinePurchaseStream.Where(x => x == InvestmentToOwnID).Subscribe(_ => 
        {
            UpdateMissionProgress(1);
        });
    }

    private void DisposeInvestmentPurchaseStreamSubscription()
    {
        if(investmentPurchaseStreamSubscription != null)
        {
            investmentPurchaseStreamSubscription.Dispose();
        }        
    }

    protected override string GetDescription()
    {        
        // Tag 1 becomes the required count and tag 2 the investment name, with the localized
        // online label appended.
        return description.Replace(Constants.ReplacementTag(1), count.ToString()).Replace(Constants.ReplacementTag(2), investmentName) + " " + I2.Loc.ScriptLocalization.GENERAL.ONLINE;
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

    /// <summary>
    /// Order is ID, count, Identifier; LoadCustomData reads the same indices.
    /// </summary>
    protected override object[] SaveCustomData()
    {
        object[] customData = new object[]
        {
            InvestmentToOwnID,
            InvestmentToOwnCount,
            Identifier
        };
        return customData;
    }

    protected override void UpdateMissionProgress(double growth)
    {
        // Ignores growth: progress is the absolute online count, so units owned before the mission
        // started also count. The base call then adds 0.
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
