/*
 * Builds short inline reward labels that pair a formatted value with a sprite tag, using one
 * shared price formatter created by the static constructor.
 */
using System;

public static class InlineButtonRewardDescription
{
    private static PriceFormatter priceFormatter;

    static InlineButtonRewardDescription()
    {
        priceFormatter = new PriceFormatter();
    }
    
    /// <summary>
    /// Only four modifier types are handled, and any other throws ArgumentException. Multipliers
    /// read like "2x &lt;sprite name=cut_value&gt;" for value 2, and coin amounts go through the
    /// HUD income formatter.
    /// </summary>
    public static string GetInlineTagForModifier(ModifierType modifierType, double value)
    {
        switch (modifierType)
        {
            case ModifierType.BoilingCoins:
                return $"{priceFormatter.FormatHudIncome(value)} {"<sprite name=coin>"}";
            case ModifierType.CutValue:
                return $"{value}x {"<sprite name=cut_value>"}";
            case ModifierType.InvestmentsIncome:
                return $"{value}x {"<sprite name=online_investments_income>"}";
            case ModifierType.StarsReward:
                return $"{value} {"<sprite name=star>"}";
            default:
                throw new ArgumentException($"Type {modifierType.ToString()} is not supported.");
        }
    }

    public static string GetDescriptionForOfflineIncome(double offlineIncome)
    {
        return $"{priceFormatter.FormatHudIncome(offlineIncome)} {"<sprite name=offline_investments_income>"}";
    }
}
