/*
 * Describes a per-day cap on received stars: the limit, the count received so far, an exceeded
 * flag, the time left until reset, and streams for count and availability changes.
 */
using UniRx;
using System;

public interface IDailyStarsLimitManagement
{
    #region Fields and properties

    IObservable<int> ReceivedStarsAmountChangeStream { get; }

    IObservable<bool> StarsFromClochesAvailabilityChangeStream { get; }

    double TimeToDailyStarsLimitReset { get; }

    int DailyStarsLimit { get; }

    int DailyStarsReceived { get; }

    bool DailyStarsLimitExceeded { get; }

    #endregion

    #region Methods

    void ResetReceivedStars();

    #endregion
}
