/*
 * Returns the localized tip text for a modifier type. Unlike the inline-tag lookup, unsupported
 * types get an empty string instead of an exception.
 */
using I2.Loc;

public static class ModifierTips
{
    public static string GetInlineTagForModifier(ModifierType modifierType)
    {
        switch (modifierType)
        {
            case ModifierType.BoilingCoins:
                return ScriptLocalization.REWARDS_TIPS.BOILING_COINS;
            case ModifierType.CutValue:
                return ScriptLocalization.REWARDS_TIPS.CUT_VALUE;
            default:
                return string.Empty;
        }
    }
}
