using System;

public interface IMultiplicationManager
{
    CutValueMultiplier CutValueMultiplier { get; }
    InvestmentsIncomeOnlineMultiplier InvestmentsOnlineMultiplier { get; }
    InvestmentsIncomeOfflineMultiplier InvestmentsOfflineMultiplier { get; }
    IObservable<MultiplicatorType> MultiplierUpdateStream { get; }
    void AddMultiplier(Multiplicator multiplicator);
    void RemoveMultiplier(Multiplicator multiplicator);
}
