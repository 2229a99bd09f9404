/*
 * Pays online investment income into the bank every physics step and passes save and load calls
 * through to the data source. Save data is handed in first through the public LoadInvestmentsData.
 * Initialize then loads it, where null means defaults, and turns payouts on. Sleep mode stops and
 * resumes payouts through a blocker counter.
 */
using UniRx;
using UnityEngine;
using Zenject;

public class InvestmentsManager : MonoBehaviour, IInvestmentsManager
{
	private InvestmentsDataSource investmentsDataSource;

	/// <summary>
	/// Each stop adds a blocker and each resume removes one, floored at 0. Two stops followed by
	/// one resume still leave income stopped.
	/// </summary>
	private int investmentsIncomeBlockers = 0;

	private IBank bank;
	private TimeManager timeManager;

	private InvestmentsSaveLoadDataV1 saveLoadData;
	private bool isInitialized;

	private DisposeBag disposeBag = new DisposeBag();

	public IInvestmentsDataSource InvestmentsDataSource => investmentsDataSource;
	public bool InvestmentsIncomeStopped => investmentsIncomeBlockers > 0;

	[Inject]
	public void ConstructWithInjection(IBank bank,
		TimeManager timeManager,
		ResourcesLoader resourcesLoader,
		ISleepModeSystem sleepModeSystem,
		InvestmentsDataSource investmentsDataSource
		)
	{
		this.bank = bank;
		this.timeManager = timeManager;
		this.investmentsDataSource = investmentsDataSource;

		disposeBag.AddDisposable(sleepModeSystem.SleepModeActiveStream
			.Where(x => x)
			.Subscribe(x => StopInvestmentsIncome()));

		disposeBag.AddDisposable(sleepModeSystem.SleepModeActiveStream
			.Where(x => !x)
			.Subscribe(x => ResumeInvestmentsIncome()));
	}

	public void Initialize()
	{
		LoadInvestmentsData();
		isInitialized = true;
	}

	private void FixedUpdate()
	{
		if (InvestmentsIncomeStopped || !isInitialized)
		{
			return;
		}

		// The real income rate multiplied by the step length, for example 50 × 0.02 = 1 coin. Zero
		// or less is not paid or reported.
		double income = this.InvestmentsDataSource.RealOnlineInvestmentsIncome * timeManager.FixedDeltaTime;
		if (income <= 0)
		{
			return;
		}

		bank.AddCoins(income);

		AnalyticsEventReportingSystem.ReportAnalyticsEvent(new AddResourceAnalyticsEvent(
			Currency.coins.ToString(), income, GameAnalyticsResourceEventType.gameplay.ToString(), "investment_online"));
	}

	/// <summary>
	/// Only stores the data; it is not applied until Initialize runs.
	/// </summary>
	public void LoadInvestmentsData(InvestmentsSaveLoadDataV1 saveLoadData)
	{
		this.saveLoadData = saveLoadData;
	}

	private void LoadInvestmentsData()
	{
		investmentsDataSource.LoadInvestments(saveLoadData);
	}

	public InvestmentsSaveLoadDataV1 SaveInvestmentsData()
	{
		return investmentsDataSource.SaveInvestments();
	}

	// ---------------- CONTROL FUNCTIONS ----------------
	public void StopInvestmentsIncome()
	{
		investmentsIncomeBlockers++;
	}

	public void ResumeInvestmentsIncome()
	{
		investmentsIncomeBlockers = Mathf.Max(0, investmentsIncomeBlockers - 1);
	}

	private void OnDestroy()
	{
		disposeBag.ClearDisposables();
		disposeBag = null;
	}
}
