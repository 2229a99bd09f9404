/// <summary>
/// WhatsCooking draw input: DrawReward chooses reward over penalty, and
/// CanDrawInvestmentLossPenalty, true unless given, lets penalties include the best-investment
/// loss.
/// </summary>
public class WhatsCookingModifiersBuilderStrategyData
    : RewardsBuilderStrategyData
{
    public WhatsCookingModifiersBuilderStrategyData(InGameEvent inGameEvent, bool drawReward, bool canDrawInvestmentLossPenalty = true) : base (inGameEvent)
    {
        DrawReward = drawReward;
        CanDrawInvestmentLossPenalty = canDrawInvestmentLossPenalty;
    }

    public bool DrawReward { get; private set; }
    public bool CanDrawInvestmentLossPenalty { get; private set; }
}
