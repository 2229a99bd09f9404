/// <summary>
/// Values follow member order, so inserting a member renumbers those after it.
/// </summary>
public enum ModifierType
{
    BankStatement,
    BoilingCoins,
    CutValue,
    Investment,
    InvestmentLoss,
    InvestmentsIncome,
    PowerBlender,
    Price,
    Puzzle,
    StarsReward
}
