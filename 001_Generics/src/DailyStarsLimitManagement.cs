/*
 * Caps the stars a player can collect from cloches before a timed reset. Initialize must run after
 * injection and after any LoadStatisticsData(data) call. It subscribes to cloche star events and
 * sets the limit: the base from rules, multiplied once the double-star upgrade is owned or bought.
 * It then restores the received count and the reset countdown, from saved data or from zero. Each
 * collection adds to the count while it is under the limit and publishes the new total. When the
 * countdown completes, the count returns to zero. SaveStatisticsData captures the count and the
 * time left.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class DailyStarsLimitManagement : IDailyStarsLimitManagement
{
	private DailyStarsLimitSaveLoadDataV1 saveLoadData;
	private IDisposable starsLimitDoublerPurchaseSubscription;
	private IDisposable resetCooldownSubscription;
	private IKitchenUpsManager kitchenUpsManager;
	private IServingPlatterManager servingPlatterManager;
	private IRealtimeTimeTracker realtimeTimeTracker;
	private IInternalTimer internalTimer;
	private ITimeManager timeManager;
	
	private Rules rules;

	private readonly Subject<int> receivedStarsAmountChangeSubject = new Subject<int>();
	private readonly Subject<bool> starsFromClochesAvailabilityChangeSubject = new Subject<bool>();

	public IObservable<int> ReceivedStarsAmountChangeStream => receivedStarsAmountChangeSubject.AsObservable();
	/// <summary>
	/// SetStarsReceived publishes on every set, but DistinctUntilChanged passes only real flips
	/// between available and unavailable.
	/// </summary>
	public IObservable<bool> StarsFromClochesAvailabilityChangeStream =>
		starsFromClochesAvailabilityChangeSubject.DistinctUntilChanged().AsObservable();

	public double TimeToDailyStarsLimitReset => realtimeTimeTracker.TimeLeft;
	public int DailyStarsLimit { get; private set; }
	public int DailyStarsReceived { get; private set; }
	/// <summary>
	/// The limit counts as exceeded once the received count reaches it, not only when it goes past
	/// it.
	/// </summary>
	public bool DailyStarsLimitExceeded => DailyStarsReceived >= DailyStarsLimit;

	[Inject]
	public void ConstructWithInjection(IKitchenUpsManager kitchenUpsManager, IServingPlatterManager servingPlatterManager, IRealtimeTimeTracker realtimeTimeTracker, 
		IInternalTimer internalTimer, ITimeManager timeManager, Rules rules)
	{
		this.kitchenUpsManager = kitchenUpsManager;
		this.servingPlatterManager = servingPlatterManager;
		this.rules = rules;
		this.realtimeTimeTracker = realtimeTimeTracker;
		this.internalTimer = internalTimer;
		this.timeManager = timeManager;
	}

	public void Initialize()
	{
		SubscribeStarsCollectFromCloches();
		SubscribeStarsLimitDoublerPurchase();
		LoadStatisticsData();
	}

	private void SubscribeStarsCollectFromCloches()
	{
		servingPlatterManager.StarsFromClocheStream
			.Subscribe(x => StarsFromClocheCollected((int)x));
	}
	
	private void SubscribeStarsLimitDoublerPurchase()
	{
		if (!kitchenUpsManager.DoubleStarPurchased)
		{
			starsLimitDoublerPurchaseSubscription = kitchenUpsManager.DoubleStarActivationStream
				.Where(x => x)
				.Subscribe(_ => IncreaseStarsLimit(kitchenUpsManager.DoubleStarMultiplier));

			// Until the upgrade is bought, the limit is the plain rules value.
			DailyStarsLimit = rules.DailyStarsLimit;
		}
		else
		{
			IncreaseStarsLimit(kitchenUpsManager.DoubleStarMultiplier);
		}
	}

	private void StarsFromClocheCollected(int amount)
	{
		// The check runs before adding, so one collection can overshoot. With limit 10, received 8
		// and amount 5, the result is 13.
		if (DailyStarsLimitExceeded)
		{
			return;
		}

		SetStarsReceived(DailyStarsReceived + amount);
		receivedStarsAmountChangeSubject.OnNext(DailyStarsReceived);
		
		// A new countdown starts only when the tracker reports no time left, so collections during
		// a running countdown do not extend it.
		if (TimeToDailyStarsLimitReset <= 0)
		{
			SetDoubleStarsLimitCooldown(86400);
		}
	}

	private void SetStarsReceived(int receivedStars)
	{
		DailyStarsReceived = receivedStars;
		
		starsFromClochesAvailabilityChangeSubject.OnNext(!DailyStarsLimitExceeded);
	}

	private void IncreaseStarsLimit(double ratio)
	{
		starsLimitDoublerPurchaseSubscription?.Dispose();
		// The multiplier applies to the base rules limit and is truncated. Base 25 with ratio 1.5
		// gives 37. Disposing the subscription keeps it a one-time change, and the null check
		// covers the path where the upgrade was already owned.
		DailyStarsLimit = (int)(rules.DailyStarsLimit * ratio);
	}

	public DailyStarsLimitSaveLoadDataV1 SaveStatisticsData()
	{
		return new DailyStarsLimitSaveLoadDataV1(DailyStarsReceived, TimeToDailyStarsLimitReset);
	}

	public void LoadStatisticsData(DailyStarsLimitSaveLoadDataV1 saveLoadData)
	{
		this.saveLoadData = saveLoadData;
	}

	/// <summary>
	/// This private overload is the one Initialize calls. Defaults apply when no save record was
	/// handed in beforehand.
	/// </summary>
	private void LoadStatisticsData()
	{
		if (saveLoadData == null)
		{
			LoadDefault();
			return;
		}

		LoadUsingData();
	}

	private void LoadDefault()
	{
		SetStarsReceived(0);
		SetDoubleStarsLimitCooldown(0);
	}

	private void SetDoubleStarsLimitCooldown(double cooldown)
	{
		// Only completion of the countdown calls ResetReceivedStars. Intermediate values are
		// ignored.
		resetCooldownSubscription =  realtimeTimeTracker.StartCountdown(cooldown)
			.Subscribe(Unit => { }, ResetReceivedStars);
	}

	private void LoadUsingData()
	{
		SetStarsReceived(saveLoadData.DailyStarsReceived);

		// Time spent away is subtracted and clamped at zero. A saved 3600 with 1000 elapsed leaves
		// 2600, and 5000 elapsed leaves 0.
		double remainingCooldown = Math.Max(0, saveLoadData.TimeToDailyStarsLimitReset - timeManager.TimeElapsedFromLastSession);

		SetDoubleStarsLimitCooldown(remainingCooldown);
	}

	public void ResetReceivedStars()
	{
		SetStarsReceived(0);
		resetCooldownSubscription.Dispose();
	}
}
