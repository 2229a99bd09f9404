/*
 * Keeps the current country's investments, read from a CSV text asset and optionally merged with
 * save data, and turns their owned counts into income for online play and for time spent away. Buy
 * methods only send a transaction request. A successful resolved transaction whose id matches an
 * investment's current online or offline price id changes the count, builds a save snapshot and
 * pushes that investment's index on a stream. Online income is kept as a raw sum that is rescaled
 * whenever multipliers change. Offline income is summed over all investments for a span of seconds
 * and emitted as one value. LoadInvestments must run before any member that reads the investment
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Zenject;
using Subject = UniRx.Subject<int>;

public class InvestmentsDataSource : IInvestmentsDataSource
{
	/// <summary>
	/// The four int subjects carry an investment index, not an amount. A count decrease fires both
	/// removal and loss, while a progress reset fires removal only.
	/// </summary>
	private readonly Subject onlinePurchaseSubject = new Subject();
	private readonly Subject offlinePurchaseSubject = new Subject();
	private readonly Subject onlineRemovalSubject = new Subject();
	private readonly Subject onlineLossSubject = new Subject();
	/// <summary>
	/// Fires after both online income properties have been recomputed, so listeners read fresh
	/// values.
	/// </summary>
	private readonly UniRx.Subject<Unit> recalculateOnlineValueSubject = new UniRx.Subject<Unit>();
	/// <summary>
	/// Receives one summed offline payout per call of PushTotalOfflineIncomeOnStream, and only when
	/// that sum is above zero.
	/// </summary>
	public readonly UniRx.Subject<double> offlineIncomeSubject = new UniRx.Subject<double>();
	/// <summary>
	/// Fires after every investment's offline income data has been recomputed because of a chefery
	/// level change.
	/// </summary>
	private readonly UniRx.Subject<Unit> investmentOfflineDataChangeSubject = new UniRx.Subject<Unit>();

	private DisposeBag disposeBag = new DisposeBag();
	/// <summary>
	/// Holds the latest countdown subscription; each SetDoubleOfflineIncomeCooldown call replaces
	/// it.
	/// </summary>
	private IDisposable resetCooldownSubscription;

	/// <summary>
	/// Stays null until LoadInvestments runs. A position in this list is the investment id used by
	/// every accessor, stream and save array.
	/// </summary>
	private List<Investment> investments;
	/// <summary>
	/// The cap that OfflineInvestmentMaxed compares against. It is 5 after a default load or a
	/// reset, 20 once the chefery level is maxed, and otherwise the saved value.
	/// </summary>
	private int maxOfflineInvestmentLevel;
	/// <summary>
	/// Raw online income before multipliers. It starts as the sum of each investment's total online
	/// income and then moves by count × per-one income on every count change.
	/// </summary>
	private double incomeOnlineInvestments;

	private readonly IMultiplicationManager multiplicationManager;
	private readonly IInvestmentsCsvReader investmentsCsvReader;
	private readonly IResourcesLoader resourcesLoader;
	private readonly ITravelAgency travelAgency;
	private readonly ICheferyManager cheferyManager;
	private readonly ITimeManager timeManager;
	private readonly IRestorationManager restorationManager;
	private readonly IRealtimeTimeTracker realtimeTimeTracker;
	private readonly IProgressResetTrigger progressResetTrigger;
	private readonly ITransactionHandler transactionHandler;

	/// <summary>
	/// The handlers subscribed below read the investment list, which exists only after
	/// LoadInvestments.
	/// </summary>
	[Inject]
	public InvestmentsDataSource(IMultiplicationManager multiplicationManager, IResourcesLoader resourcesLoader,
		ITravelAgency travelAgency, ITransactionHandler transactionHandler, IInvestmentsCsvReader investmentsCsvReader,
		ICheferyManager cheferyManager, ITimeManager timeManager, IRealtimeTimeTracker realtimeTimeTracker,
		IProgressResetTrigger progressResetTrigger)
	{
		this.multiplicationManager = multiplicationManager;
		this.resourcesLoader = resourcesLoader;
		this.travelAgency = travelAgency;
		this.transactionHandler = transactionHandler;
		this.investmentsCsvReader = investmentsCsvReader;
		this.timeManager = timeManager;
		this.realtimeTimeTracker = realtimeTimeTracker;
		this.progressResetTrigger = progressResetTrigger;

		disposeBag.AddDisposable(this.multiplicationManager.MultiplierUpdateStream.Subscribe(_ =>
		{
			CalculateOnlineIncomeWithModifiers();
		}));

		disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ =>
		{
			ResetProgress();
		}));

		// Every level change is tested against the chefery manager's current flags, so only a
		// change that lands on the maxed or the first level runs a handler.
		disposeBag.AddDisposable(cheferyManager.CheferyLevelChangedStream.Where(_ => cheferyManager.CheferyLevelMaxed).Subscribe(_ =>
		{
			OnCheferyLevelMaxed();
		}));

		disposeBag.AddDisposable(cheferyManager.CheferyLevelChangedStream.Where(_ => cheferyManager.CheferyLevelFirst).Subscribe(_ =>
		{
			OnFirstLevel();
		}));

		// Only successful transactions whose id contains one of the two markers get through; the
		// match to a specific investment is made in OnTransactionSuccess.
		disposeBag.AddDisposable(transactionHandler.ResolvedTransactionsStream.Where(x => x.Succeed && (x.TransactionId.Contains("OfflineInvestment") || x.TransactionId.Contains("OnlineInvestment"))).Subscribe(OnTransactionSuccess));
	}

	public int InvestmentsCount => investments.Count;
	public double RealOnlineInvestmentsIncome { get; private set; }
	public double OnlineInvestmentsIncomeWithConstantMultipliers { get; private set; }
	public int BestInvestmentID => FindBestInvestment();
	/// <summary>
	/// With 10 investments, a best of 3 gives 4, a best of 9 stays at 9, and owning nothing gives
	/// 0.
	/// </summary>
	public int BestNotOwnedInvestmentID => Mathf.Min(BestInvestmentID + 1, InvestmentsCount - 1);
	public int BoughtInvestmentsCount => FindBoughtInvestmentsTypesCount();
	public bool ConstantOfflineInvestmentsPurchased { get; private set; }
	public double TimeToDoubleOfflineInvestmentsIncome => realtimeTimeTracker.TimeLeft;

	public IObservable<int> OnlinePurchaseStream => onlinePurchaseSubject.AsObservable();
	public IObservable<int> OfflinePurchaseStream => offlinePurchaseSubject.AsObservable();
	public IObservable<int> OnlineRemovalStream => onlineRemovalSubject.AsObservable();
	public IObservable<int> OnlineLossStream => onlineLossSubject.AsObservable();
	public IObservable<Unit> RecalculateOnlineValueStream => recalculateOnlineValueSubject.AsObservable();
	public IObservable<double> OfflineIncomeStream => offlineIncomeSubject.AsObservable();
	public IObservable<Unit> InvestmentOfflineDataChangeStream => investmentOfflineDataChangeSubject.AsObservable();

	/// <summary>
	/// The online marker is tested first, so an id containing both markers is handled as online
	/// only. An id that equals no investment's current price id is ignored.
	/// </summary>
	private void OnTransactionSuccess(ITransactionOutput transactionOutput)
	{
		if (transactionOutput.TransactionId.Contains("OnlineInvestment"))
		{
			var investmentId = investments.FindIndex(x => x.OnlineInvestmentPrice.Id == transactionOutput.TransactionId);
			if (investmentId != -1)
			{
				OnOnlineInvestmentPurchase(investmentId);
			}

			return;
		}

		if (transactionOutput.TransactionId.Contains("OfflineInvestment"))
		{
			var investmentId = investments.FindIndex(x => x.OfflineInvestmentPrice.Id == transactionOutput.TransactionId);
			if (investmentId != -1)
			{
				OnOfflineInvestmentPurchase(investmentId);
			}

			return;
		}
	}

	/// <summary>
	/// Both results use the same raw sum. For example, a raw value of 10 with a constant factor of
	/// 2 and a real factor of 3 gives 20 and 30.
	/// </summary>
	public void CalculateOnlineIncomeWithModifiers()
	{
		OnlineInvestmentsIncomeWithConstantMultipliers = incomeOnlineInvestments * multiplicationManager.InvestmentsOnlineMultiplier.FactorWithConstantMultipliers;
		RealOnlineInvestmentsIncome = incomeOnlineInvestments * multiplicationManager.InvestmentsOnlineMultiplier.RealFactorWithAllMultipliers;
		recalculateOnlineValueSubject.OnNext(Unit.Default);
	}

	public Sprite BestInvestmentIcon()
	{
		// Returns null when nothing is owned, because BestInvestmentID is then -1.
		var bestId = BestInvestmentID;
		return bestId < 0 ? null : investments[bestId].Icon;
	}

	public string BestInvestmentName()
	{
		var bestId = BestInvestmentID;
		// Returns an empty string when no investment is owned.
		return bestId < 0 ? string.Empty : investments[bestId].Name;
	}

	/// <summary>
	/// Returns the highest index that has at least one online unit, or -1 when none are owned.
	/// </summary>
	private int FindBestInvestment()
	{
		return investments.FindLastIndex(inv => inv.OnlineInvestmentsCount > 0);
	}

	private int FindBoughtInvestmentsTypesCount()
	{
		return investments.Count(i => i.OnlineInvestmentsCount > 0);
	}

	/// <summary>
	/// Lists the owned indexes in ascending order.
	/// </summary>
	public virtual List<int> GetBoughtInvestmentIds()
	{
		return Enumerable.Range(0, investments.Count).Where(i => investments[i].OnlineInvestmentsCount > 0).ToList();
	}

	public string GetInvestmentName(int investmentId)
	{
		return investments[investmentId].Name;
	}

	public string GetInvestmentTag(int investmentId)
	{
		return investments[investmentId].NameTag;
	}

	public Sprite GetInvesmentIcon(int investmentId)
	{
		return investments[investmentId].Icon;
	}

	public string GetInvestmentIconPath(int investmentId)
	{
		return investments[investmentId].IconPath;
	}

	/// <summary>
	/// Runs after the count has already changed, so the per-one income read here is the post-change
	/// value. A negative count lowers the sum: for example, -2 × 5 takes away 10.
	/// </summary>
	private void IncludeOnlineInvestmentChangeInIncome(int investmentId, int count)
	{
		incomeOnlineInvestments += count * GetRawOnlineIncomePerOneInvestment(investmentId);
		CalculateOnlineIncomeWithModifiers();
	}

	/// <summary>
	/// The modifier multiplies the online constant factor by the offline real factor, for example 2
	/// × 1.5 = 3, and each investment applies it to the given seconds. A total of zero or less is
	/// not emitted.
	/// </summary>
	private void PushTotalOfflineIncomeOnStream(double timeOfflineInSeconds)
	{
		double income = 0;
		double finalOfflineMod =
			multiplicationManager.InvestmentsOnlineMultiplier.FactorWithConstantMultipliers *
			multiplicationManager.InvestmentsOfflineMultiplier.RealFactorWithAllMultipliers;

		for (int i = 0; i < InvestmentsCount; i++)
		{
			income += investments[i].CalculateOfflineInvestmentIncome(timeOfflineInSeconds, finalOfflineMod);
		}

		if (income <= 0) return;

		offlineIncomeSubject.OnNext(income);

	}

	/// <summary>
	/// This flag is passed to every investment when progress is reset, and it is stored in the save
	/// snapshot.
	/// </summary>
	public void EnableConstantOfflineInvestments()
	{
		ConstantOfflineInvestmentsPurchased = true;
		SaveInvestments();
	}

	/// <summary>
	/// The cap is raised before each investment's offline data is recomputed, and then a snapshot
	/// is built before listeners are told.
	/// </summary>
	private void OnCheferyLevelMaxed()
	{
		maxOfflineInvestmentLevel = 20;

		for (int i = 0; i < investments.Count; i++)
		{
			investments[i].CalculateOfflineIncomeData();
		}

		SaveInvestments();
		investmentOfflineDataChangeSubject.OnNext(Unit.Default);
	}

	/// <summary>
	/// Recomputes the offline data without touching the cap and without building a snapshot.
	/// </summary>
	private void OnFirstLevel()
	{
		for (int i = 0; i < investments.Count; i++)
		{
			investments[i].CalculateOfflineIncomeData();
		}

		investmentOfflineDataChangeSubject.OnNext(Unit.Default);
	}

	/// <summary>
	/// Each investment is reset, taking the constant-offline flag into account, and its index goes
	/// on the removal stream. The raw income is then zeroed and rescaled so that listeners see zero
	/// online income.
	/// </summary>
	private void ResetProgress()
	{
		maxOfflineInvestmentLevel = 5;

		for (var i = 0; i < investments.Count; i++)
		{
			investments[i].ResetInvestment(ConstantOfflineInvestmentsPurchased);
			onlineRemovalSubject.OnNext(i);
		}

		incomeOnlineInvestments = 0;
		CalculateOnlineIncomeWithModifiers();
		SaveInvestments();
	}

	// STATISTIC METHODS
	public virtual int GetOnlineInvestmentsCount(int investmentId) => investments[investmentId].OnlineInvestmentsCount;

	/// <summary>
	/// Raw per-one income before multipliers; IncludeOnlineInvestmentChangeInIncome uses this
	/// value.
	/// </summary>
	public double GetRawOnlineIncomePerOneInvestment(int investmentId) => investments[investmentId].OnlineIncomePerOneInvestment;

	public double GetOnlineIncomePerOneInvestment(int investmentId) => investments[investmentId].OnlineIncomePerOneInvestment * multiplicationManager.InvestmentsOnlineMultiplier.FactorWithConstantMultipliers;

	public double GetTotalOnlineIncomeFromSingleInvestment(int investmentId) => investments[investmentId].TotalOnlineInvestmentIncome * multiplicationManager.InvestmentsOnlineMultiplier.FactorWithConstantMultipliers;

	/// <summary>
	/// This is the total after one more unit. For example, a raw total of 30 and a raw per-one
	/// income of 10 with a factor of 2 gives 60 + 20 = 80.
	/// </summary>
	public double GetNextTotalOnlineIncomeFromSingleInvestment(int investmentId)
		=> GetTotalOnlineIncomeFromSingleInvestment(investmentId) + GetOnlineIncomePerOneInvestment(investmentId);

	public InGamePrice GetBaseOnlineInvestmentPrice(int investmentId) => investments[investmentId].BaseOnlineInvestmentPrice;

	public InGamePrice GetOnlineInvestmentPrice(int investmentId) => investments[investmentId].OnlineInvestmentPrice;

	/// <summary>
	/// Only sends a request. The count rises in OnTransactionSuccess when the transaction resolves
	/// successfully.
	/// </summary>
	public void BuyOnlineInvestment(int investmentId)
	{
		transactionHandler.MakeTransaction(new TransactionItemData(GetOnlineInvestmentPrice(investmentId), string.Empty, null, TransactionSource.Menu));
	}

	/// <summary>
	/// Changes the count directly without a transaction or an analytics event. It does nothing for
	/// a negative id, a zero change, or a decrease when none are owned.
	/// </summary>
	public void ChangeInvestmentOnlineCount(int investmentId, int investmentCount)
	{
		if (investmentId < 0 || investmentCount == 0)
		{
			return;
		}

		if (investmentCount < 0 && investments[investmentId].OnlineInvestmentsCount <= 0)
		{
			return;
		}

		investments[investmentId].ChangeOnlineInvestmentsCountBy(investmentCount);
		IncludeOnlineInvestmentChangeInIncome(investmentId, investmentCount);

		if (investmentCount > 0)
		{
			OnOnlineInvestmentIncrease(investmentId, investmentCount);
		}
		else
		{
			OnOnlineInvestmentRemoval(investmentId, investmentCount);
		}
	}

	/// <summary>
	/// The raw sum has to exist before CalculateOnlineIncomeWithModifiers scales it.
	/// </summary>
	private void InitializeData()
	{
		CalculateTotalOnlineIncomeFromInvestments();
		CalculateOnlineIncomeWithModifiers();
		FindBestInvestment();
		FindBoughtInvestmentsTypesCount();
	}

	/// <summary>
	/// Rebuilds the raw sum from scratch, unlike the step-by-step updates made on count changes.
	/// </summary>
	private void CalculateTotalOnlineIncomeFromInvestments()
	{
		incomeOnlineInvestments = 0;
		for (int i = 0; i < InvestmentsCount; i++)
		{
			incomeOnlineInvestments += investments[i].TotalOnlineInvestmentIncome;
		}
	}

	/// <summary>
	/// A null argument loads the defaults. Offline income for the time since the last session is
	/// then paid once, and each later background-time report pays again unless a transaction is
	/// still processing.
	/// </summary>
	public void LoadInvestments(InvestmentsSaveLoadDataV1 investmentsSaveLoadData)
	{
		if (investmentsSaveLoadData == null)
		{
			LoadDefault();
		}
		else
		{
			LoadUsingData(investmentsSaveLoadData);
		}

		PushTotalOfflineIncomeOnStream(timeManager.TimeElapsedFromLastSessionInCountry);

		disposeBag.AddDisposable(timeManager.TimeSpentInBackgroundStream
			.Where(_ => transactionHandler.ProcessingInProgress == false)
			.Subscribe(PushTotalOfflineIncomeOnStream));
	}

	private void LoadDefault()
	{
		// Passes null in place of save data, so the reader gets only the CSV text.
		investments = investmentsCsvReader.ReadCsv(resourcesLoader.LoadTextFromTextAsset(travelAgency.CurrentCountryData.InvestmentsDataFilePath), null);

		maxOfflineInvestmentLevel = 5;

		ConstantOfflineInvestmentsPurchased = false;
		SetDoubleOfflineIncomeCooldown(0);

		InitializeData();
	}

	private void LoadUsingData(InvestmentsSaveLoadDataV1 investmentsSaveLoadData)
	{
		investments = investmentsCsvReader.ReadCsv(
			resourcesLoader.LoadTextFromTextAsset(travelAgency.CurrentCountryData.InvestmentsDataFilePath),
			investmentsSaveLoadData
		);

		// The saved cap and flag are restored before InitializeData, and the remaining cooldown is
		// restored after it.
		maxOfflineInvestmentLevel = investmentsSaveLoadData.OfflineInvestmentMaxLevel;
		ConstantOfflineInvestmentsPurchased = investmentsSaveLoadData.ConstantOfflineInvestmentPurchased;

		InitializeData();

		// For example, 600 seconds saved with 200 elapsed leaves 400; with 900 elapsed the result
		// is floored to 0.
		var leftTime = Math.Max(0, investmentsSaveLoadData.TimeToDoubleOfflineInvestmentsIncome - timeManager.TimeElapsedFromLastSessionInCountry);
		SetDoubleOfflineIncomeCooldown(leftTime);
	}

	/// <summary>
	/// Builds parallel arrays indexed by investment id. Methods in this class throw the result
	/// away, while InvestmentsManager returns it to the caller who persists it.
	/// </summary>
	public InvestmentsSaveLoadDataV1 SaveInvestments()
	{
		int[] investmentsCountArray = new int[investments.Count];
		double[] baseOnlinePricesArray = new double[investments.Count];
		double[] onlinePricesArray = new double[investments.Count];
		int[] offlineInvestmentCountRealArray = new int[investments.Count];
		InvestmentOfflineIncomeData[] investmentOfflineIncomeDataArray =
			new InvestmentOfflineIncomeData[investments.Count];
		for (int i = 0; i < investments.Count; i++)
		{
			investmentsCountArray[i] = GetOnlineInvestmentsCount(i);
			baseOnlinePricesArray[i] = GetBaseOnlineInvestmentPrice(i).Amount;
			onlinePricesArray[i] = GetOnlineInvestmentPrice(i).Amount;
			offlineInvestmentCountRealArray[i] = GetOfflineInvestmentCountReal(i);
			investmentOfflineIncomeDataArray[i] = GetOfflineIncomeData(i);
		}

		return new InvestmentsSaveLoadDataV1(
			investmentsCountArray,
			baseOnlinePricesArray,
			onlinePricesArray,
			offlineInvestmentCountRealArray,
			maxOfflineInvestmentLevel,
			investmentOfflineIncomeDataArray,
			ConstantOfflineInvestmentsPurchased,
			TimeToDoubleOfflineInvestmentsIncome
		);
	}

	public double GetBaseOfflineInvestmentIncomePercentageBonus(int investmentId) => investments[investmentId].BaseOfflineIncomePercentage;

	public double GetBaseOfflineInvestmentIncomeDurationInSeconds(int investmentId) => investments[investmentId].BaseOfflineIncomeDurationInSeconds;

	public double GetBaseOfflineInvestmentIncomeDurationInMinutes(int investmentId) => investments[investmentId].BaseOfflineIncomeDurationInMinutes;

	public virtual int GetOfflineInvestmentCountReal(int investmentId) => investments[investmentId].OfflineInvestmentsCount;

	public virtual int GetOfflineInvestmentsCountLevelDependent(int investmentId) => investments[investmentId].OfflineInvestmentsCountLevelDependent;

	public double GetOfflineInvestmentIncomePercentageBonus(int investmentId) => investments[investmentId].OfflineIncomePercentage;

	public double GetOfflineInvestmentIncomeDurationInMinutes(int investmentId) => investments[investmentId].OfflineIncomeDurationInMinutes;

	public double GetOfflineInvestmentIncomeDurationInSeconds(int investmentId) => investments[investmentId].OfflineIncomeDurationInSeconds;

	public InGamePrice GetOfflineInvestmentPrice(int investmentId) => investments[investmentId].OfflineInvestmentPrice;

	/// <summary>
	/// The next level adds the base step to the current value, for example 10 + 5 = 15.
	/// </summary>
	public double GetOfflineNextLevelIncomePercentage(int investmentId)
	{
		return GetOfflineInvestmentIncomePercentageBonus(investmentId) + GetBaseOfflineInvestmentIncomePercentageBonus(investmentId);
	}

	public double GetOfflineNextLevelIncomeDurationInMinutes(int investmentId)
	{
		return GetOfflineInvestmentIncomeDurationInMinutes(investmentId) + GetBaseOfflineInvestmentIncomeDurationInMinutes(investmentId);
	}

	public InvestmentOfflineIncomeData GetOfflineIncomeData(int investmentId) => investments[investmentId].InvestmentOfflineIncomeData;

	/// <summary>
	/// No request is sent when the offline count is at the cap or when no online unit is owned.
	/// </summary>
	public void BuyOfflineInvestment(int investmentId)
	{
		if (OfflineInvestmentMaxed(investmentId) || investments[investmentId].OnlineInvestmentsCount <= 0)
		{
			return;
		}

		InGamePrice offlineInvestmentPrice = GetOfflineInvestmentPrice(investmentId);

		transactionHandler.MakeTransaction(new TransactionItemData(offlineInvestmentPrice, string.Empty,
			null, TransactionSource.Menu));
	}

	/// <summary>
	/// Compares the level-dependent count, not the real count that is saved.
	/// </summary>
	public bool OfflineInvestmentMaxed(int investmendId) => GetOfflineInvestmentsCountLevelDependent(investmendId) >= maxOfflineInvestmentLevel;

	/// <summary>
	/// Adds exactly one unit per successful transaction, then builds a snapshot, notifies listeners
	/// and reports the new count.
	/// </summary>
	private void OnOnlineInvestmentPurchase(int investmentId)
	{
		investments[investmentId].ChangeOnlineInvestmentsCountBy(1);
		IncludeOnlineInvestmentChangeInIncome(investmentId, 1);
		SaveInvestments();
		onlinePurchaseSubject.OnNext(investmentId);

		AnalyticsEventReportingSystem.ReportAnalyticsEvent(new GameLoopInvestmentOnlinePurchaseAnalyticsEvent(
			travelAgency.CurrentCountry, investmentId, GetOnlineInvestmentsCount(investmentId)
		));
	}

	private void OnOnlineInvestmentIncrease(int investmentId, int investmentCount)
	{
		SaveInvestments();
		onlinePurchaseSubject.OnNext(investmentId);
	}

	/// <summary>
	/// A decrease fires both the removal and the loss streams.
	/// </summary>
	private void OnOnlineInvestmentRemoval(int investmentId, int investmentCount)
	{
		SaveInvestments();
		onlineRemovalSubject.OnNext(investmentId);
		onlineLossSubject.OnNext(investmentId);
	}

	/// <summary>
	/// The analytics event reports the real offline count, not the level-dependent one.
	/// </summary>
	private void OnOfflineInvestmentPurchase(int investmentId)
	{
		investments[investmentId].IncrementOfflineInvestmentsCount();
		SaveInvestments();
		offlinePurchaseSubject.OnNext(investmentId);

		AnalyticsEventReportingSystem.ReportAnalyticsEvent(new GameLoopInvestmentOfflinePurchaseAnalyticsEvent(
			travelAgency.CurrentCountry, investmentId, GetOfflineInvestmentCountReal(investmentId)
		));
	}

	/// <summary>
	/// Clears each investment's offline data without building a snapshot or notifying listeners.
	/// </summary>
	public void ResetOfflineInvestmentIncomeData()
	{
		investments.ForEach(x => x.ResetOfflineIncomeData());
	}

	/// <summary>
	/// Subscribes with no handler. The remaining time is read later through
	/// TimeToDoubleOfflineInvestmentsIncome.
	/// </summary>
	public void SetDoubleOfflineIncomeCooldown(double cooldown)
	{
		resetCooldownSubscription = realtimeTimeTracker.StartCountdown(cooldown).Subscribe();
	}

	public double GetOfflineInvestmentsAccumulatedDurationLeft()
	{
		// Takes the longest remaining duration of any investment. On an empty list, LINQ Max
		// throws.
		return investments.Select(x => x.PredictLeftOfflineInvestmentDurationInSeconds()).Max();
	}

	public double GetOfflineInvestmentsMaxAccumulatedIncome()
	{
		// Adds up the predicted full offline income before multipliers; an empty list gives 0.
		return investments.Select(x => x.PredictFullOfflineInvestmentIncomeWithoutMultipliers()).Sum();
	}

	/// <summary>
	/// Runs when the garbage collector finalizes the object and releases the countdown and stream
	/// subscriptions.
	/// </summary>
	~InvestmentsDataSource()
	{
		resetCooldownSubscription?.Dispose();
		disposeBag.ClearDisposables();
		disposeBag = null;
	}
}
