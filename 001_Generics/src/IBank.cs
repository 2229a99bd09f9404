using System;

public interface IBank : ICreditBank
{
    /// <summary>
    /// Replays the current amount on subscribe, then every change.
    /// </summary>
    IObservable<double> CoinsAmountStream { get; }

    IObservable<int> StarsAmountStream { get; }

    void RemoveCoins(double amount);
}
