using System;
using UniRx;
using Zenject;

/// <summary>
/// Counts restorations and turns them into permanent income multipliers. LoadRestorationData may
/// hand in a save record before Initialize. Initialize then either starts the count at zero or
/// restores it and adds one combined multiplier worth 0.2 per restoration. Restore increments the
/// count, adds another 0.2 multiplier, publishes an event and reports analytics. By default it also
/// triggers a progress reset. Buying a restoration with stars goes through the transaction handler.
/// A successful transaction, caught by the subscription made at injection, restores without a reset
/// and opens a popup.
/// </summary>
public class RestorationManager : IRestorationManager
{
	private readonly Subject<Unit> restorationSubject = new Subject<Unit>();
	private InGamePrice restorationForStarsPrice;
	private RestorationSaveLoadDataV1 loadedRestorationData;
	
	private ITransactionHandler transactionHandler;
	private ITravelAgency travelAgency;
	private ITimeManager timeManager;
	private IProgressReset progressReset;
	private MultiplicationManager multiplicationManager;
	private PopupsManager popupsManager;

	public int RestorationsTotalCount { get; private set; }
	public double CurrentRestorationBonus { get; private set; }

	public IObservable<Unit> RestorationStream => restorationSubject.AsObservable();

	public RestorationManager()
	{
		// The price id is what the success subscription in ConstructWithInjection matches against.
		restorationForStarsPrice = new InGamePrice("RestorationWithStars",Currency.stars, 150);
	}

	[Inject]
	public void ConstructWithInjection(MultiplicationManager multiplicationManager, PopupsManager popupsManager, 
		ITransactionHandler transactionHandler, ITravelAgency travelAgency, ITimeManager timeManager, IProgressReset progressReset)
	{
		this.multiplicationManager = multiplicationManager;
		this.popupsManager = popupsManager;
		this.transactionHandler = transactionHandler;
		this.travelAgency = travelAgency;
		this.timeManager = timeManager;
		this.progressReset = progressReset;

		TransactionOutputListener.TransactionSucceed(transactionHandler, restorationForStarsPrice.Id)
			.Subscribe(_ =>
			{
				OnRestorationWithStars();
			});
	}

	public void Initialize()
	{
		Load();
	}

	private void Load()
	{
		if (loadedRestorationData == null)
		{
			LoadDefault();
			return;
		}

		LoadUsingData();
	}

	private void LoadDefault()
	{
		// CurrentRestorationBonus keeps its default of 0 on this path.
		RestorationsTotalCount = 0;
	}

	private void LoadUsingData()
	{
		RestorationsTotalCount = loadedRestorationData.TotalRestorationCount;
		// For example, 3 saved restorations give a bonus of 0.6, added as a single multiplier.
		CurrentRestorationBonus = (0.2 * RestorationsTotalCount);

		Multiplicator multiplicator = new Multiplicator(CurrentRestorationBonus, MultiplicationSource.Restoration, MultiplicationTarget.OnlineIncomeAndCutValue, MultiplicatorType.Permanent);
		multiplicationManager.AddMultiplier(multiplicator);
	}

	public void TryToRestoreWithStars()
	{
		transactionHandler.MakeTransaction(new TransactionItemData(restorationForStarsPrice, string.Empty, null, TransactionSource.Menu));
	}

	private void OnRestorationWithStars()
	{
		// Passing false skips the progress reset and flips the analytics flag to true.
		Restore(false);
		popupsManager.YouHaveRestoredWithStarsPopupViewModel.OpenPopup();
	}

	public void Restore(bool startOver = true)
	{
		RestorationsTotalCount++;
		
		AddRestorationBonus();
		restorationSubject.OnNext(Unit.Default);

		AnalyticsEventReportingSystem.ReportAnalyticsEvent(
			new GameLoopRestorationAnalyticsEvent(travelAgency.CurrentCountry, RestorationsTotalCount, !startOver,
				                                      timeManager.TimeSpentInCountry));

		if (startOver)
		{
			// The reset comes last, after the count, the bonus, the event and the analytics
			// report.
			progressReset.ResetProgress();
		}
	}

	private void AddRestorationBonus()
	{
		CurrentRestorationBonus = (0.2 * RestorationsTotalCount);
		// Each restoration adds a separate 0.2 multiplier, while CurrentRestorationBonus holds the
		// running total. After loading 3 and restoring once, the two multipliers are 0.6 and 0.2,
		// and the bonus is 0.8.
		multiplicationManager.AddMultiplier(new Multiplicator(0.2, MultiplicationSource.Restoration, MultiplicationTarget.OnlineIncomeAndCutValue, MultiplicatorType.Permanent));
	}

	public void LoadRestorationData(RestorationSaveLoadDataV1 restorationSaveLoadData)
	{
		loadedRestorationData = restorationSaveLoadData;
	}

	public RestorationSaveLoadDataV1 SaveRestorationData()
	{
		// Only the count is saved. The bonus is rebuilt from it in LoadUsingData.
		return new RestorationSaveLoadDataV1(RestorationsTotalCount);
	}
}
