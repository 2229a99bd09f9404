/*
 * Maps a modifier type to the sprite tag inserted into rich-text labels. Only four types have a
 * tag.
 */
using System;

public static class ModifierInlineTags
{
    public static string GetInlineTagForModifier(ModifierType modifierType)
    {
        switch (modifierType)
        {
            case ModifierType.BoilingCoins:
                return "<sprite name=boiling_coins>";
            case ModifierType.CutValue:
                return "<sprite name=cut_value>";
            case ModifierType.InvestmentsIncome:
                return "<sprite name=online_investments_income>";
            case ModifierType.StarsReward:
                return "<sprite name=star>";
            // Any other type, such as PowerBlender, throws an ArgumentException naming the type,
            // so callers must pass only the four types above.
            default:
                throw new ArgumentException(string.Format("Type {0} is not supported.", modifierType.ToString()));
        }
    }

}
