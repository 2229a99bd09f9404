using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public interface IInvestmentsDataSource
{
    int InvestmentsCount { get; }
    int BestInvestmentID { get; }
    int BestNotOwnedInvestmentID { get; }
    int BoughtInvestmentsCount { get; }
    bool ConstantOfflineInvestmentsPurchased { get; }
    double OnlineInvestmentsIncomeWithConstantMultipliers { get; }
    double RealOnlineInvestmentsIncome { get; }
    double TimeToDoubleOfflineInvestmentsIncome { get; }
    IObservable<int> OnlinePurchaseStream { get; }
    IObservable<int> OfflinePurchaseStream { get; }
    IObservable<int> OnlineRemovalStream { get; }
    IObservable<Unit> InvestmentOfflineDataChangeStream { get; }
    IObservable<Unit> RecalculateOnlineValueStream { get; }
    IObservable<double> OfflineIncomeStream { get; }
    void BuyOnlineInvestment(int investmentId);
    void BuyOfflineInvestment(int investmentId);
    void ChangeInvestmentOnlineCount(int investmentId, int investmentCount);
    void EnableConstantOfflineInvestments();
    void SetDoubleOfflineIncomeCooldown(double cooldown);
    void ResetOfflineInvestmentIncomeData();
    List<int> GetBoughtInvestmentIds();
    Sprite BestInvestmentIcon();
    string BestInvestmentName();
    Sprite GetInvesmentIcon(int investmentId);
    string GetInvestmentIconPath(int investmentId);
    string GetInvestmentName(int investmentId);
    string GetInvestmentTag(int investmentId);
    int GetOnlineInvestmentsCount(int investmentId);
    int GetOfflineInvestmentCountReal(int investmentId);
    int GetOfflineInvestmentsCountLevelDependent(int investmentId);
    bool OfflineInvestmentMaxed(int investmendId);
    InGamePrice GetOnlineInvestmentPrice(int investmentId);
    InGamePrice GetOfflineInvestmentPrice(int investmentId);
    double GetTotalOnlineIncomeFromSingleInvestment(int investmentId);
    double GetNextTotalOnlineIncomeFromSingleInvestment(int investmentId);
    double GetOfflineInvestmentIncomeDurationInMinutes(int investmentId);
    double GetOfflineInvestmentIncomePercentageBonus(int investmentId);
    double GetOfflineNextLevelIncomeDurationInMinutes(int investmentId);
    double GetOfflineNextLevelIncomePercentage(int investmentId);
    double GetOfflineInvestmentsAccumulatedDurationLeft();
    double GetOfflineInvestmentsMaxAccumulatedIncome();
}
