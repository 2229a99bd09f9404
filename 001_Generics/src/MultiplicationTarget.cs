/// <summary>
/// Values follow member order, so inserting a member renumbers those after it.
/// </summary>
public enum MultiplicationTarget
{
    CutValue,
    InvestmentsOnline,
    InvestmentsOffline,
    CoinsFromCloches,
    AllIncome,
    OnlineIncomeAndCutValue
}
