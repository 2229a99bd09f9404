/*
 * Creates the fixed set of eight mission instances used by the classic generator and wires each to
 * the services it reads. Four missions go only into the list. Four more are also exposed through
 * properties so the generator can add, remove or offer those exact instances by reference. Every
 * mission that needs investment data gets the same InvestmentsDataSource from the investments
 * manager. The list is built once, and its order is the order in which missions are saved and
 * matched on load.
 */
using System.Collections.Generic;

public class MissionsBuilder
{
    public List<Mission> Missions { get; private set; }

    /// <summary>
    /// This is the same instance that sits inside Missions. The generator removes it from its pick
    /// pool and offers it separately.
    /// </summary>
    public RaiseCheferyLevelMission RaiseChieferyLevelMission { get; private set; }
    public OwnInvestmentsMission OwnBestInvestmentsMission { get; private set; }
    public UnclocheStarsMission UnclocheStarsMission { get; private set; }
    /// <summary>
    /// Held so the generator can add or remove it as the chefery level becomes maxed or stops being
    /// maxed.
    /// </summary>
    public RestoreMission RestoreMission { get; private set; }

    private readonly IModifiersManager modifiersManager;
    private readonly ICheferyManager cheferyManager;
    private readonly IInvestmentsManager investmentsManager;
    private readonly IChef character;
    private readonly IServingPlatterManager servingPlatterManager;
    private readonly IDailyStarsLimitManagement dailyStarsLimitManagement;
    private readonly IBank bank;
    private readonly IRestorationManager restorationManager;
    private readonly ITravelAgency travelAgency;
    private readonly IScriptLocalization scriptLocalization;

    public MissionsBuilder(IModifiersManager modifiersManager, IDailyStarsLimitManagement dailyStarsLimitManagement,
        ICheferyManager cheferyManager, IInvestmentsManager investmentsManager, IChef character,
        IServingPlatterManager servingPlatterManager, IBank bank, IRestorationManager restorationManager,
        ITravelAgency travelAgency, IScriptLocalization scriptLocalization)
    {
        this.modifiersManager = modifiersManager;
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;
        this.cheferyManager = cheferyManager;
        this.investmentsManager = investmentsManager;
        this.character = character;
        this.servingPlatterManager = servingPlatterManager;
        this.bank = bank;
        this.restorationManager = restorationManager;
        this.travelAgency = travelAgency;
        this.scriptLocalization = scriptLocalization;
        // Every field must be assigned before this call, because the missions are built from them.
        BuildMissionsList();
    }

    private void BuildMissionsList()
    {
        Missions = new List<Mission>() {
            new ChopMission(modifiersManager, cheferyManager, investmentsManager.InvestmentsDataSource, character),
            new BuyInvestmentsMission(modifiersManager, investmentsManager.InvestmentsDataSource),
            new TapMission(modifiersManager, cheferyManager, investmentsManager.InvestmentsDataSource, character),
            new OpenPlattersMission(modifiersManager, servingPlatterManager, investmentsManager.InvestmentsDataSource, cheferyManager),
        };

        // These four are created outside the list literal so that each property and its list entry
        // are the same object.
        OwnBestInvestmentsMission = new OwnInvestmentsMission(modifiersManager, investmentsManager.InvestmentsDataSource);
        Missions.Add(OwnBestInvestmentsMission);
        RaiseChieferyLevelMission = new RaiseCheferyLevelMission(modifiersManager, cheferyManager);
        Missions.Add(RaiseChieferyLevelMission);
        UnclocheStarsMission = new UnclocheStarsMission(modifiersManager, investmentsManager.InvestmentsDataSource, cheferyManager, servingPlatterManager, dailyStarsLimitManagement);
        Missions.Add(UnclocheStarsMission);
        RestoreMission = new RestoreMission(modifiersManager, restorationManager);
        Missions.Add(RestoreMission);
    }
}
