/*
 * Models a collectible that is unlocked by meeting a rule instead of being bought, and turns that
 * rule into localized text telling the player how to get it. The constructor hands the shared
 * fields to CkgObject and keeps the rule plus two helpers. GetUnlockDescription then branches on
 * the rule's source and fills placeholders in localized templates.
 */
using System;
using I2.Loc;
using JetBrains.Annotations;
using UnityEngine;

public class CkgObjectUnlockable : CkgObject
{
    public CkgObjectUnlockable(int index, CkgType type, string name, string nameTag, double bonus, string bonusDescription,
        [CanBeNull] Sprite icon, string iconPath, [CanBeNull] GameObject asset, CkgUnlockRule unlockRule,
        AchievementsHintBuilder achievementsHintBuilder, IScriptLocalization scriptLocalization)
        : base(index, type, name, nameTag, bonus, bonusDescription, icon, iconPath, asset)
    {
        UnlockRule = unlockRule;
        this.achievementsHintBuilder = achievementsHintBuilder;
        this.scriptLocalization = scriptLocalization;
    }

    /// <summary>
    /// Set only by the constructor; Source picks the description branch, while Value and Country
    /// fill the placeholders.
    /// </summary>
    public CkgUnlockRule UnlockRule { get; private set; }
    private AchievementsHintBuilder achievementsHintBuilder;
    private IScriptLocalization scriptLocalization;
    public override string GetUnlockDescription()
    {
        // Header line for every branch except achievement, which uses its own header.
        var howToGetKey = ScriptLocalization.GENERAL.ACHIEVED_AT + "\n";
        switch (UnlockRule.Source)
        {
            case CkgUnlockSource.achievement:
                // Value is cast to int to serve as the achievement ID, and that achievement's hint
                // follows the header on a new line.
                return $"{ ScriptLocalization.GENERAL.ACHIEVED_BY }\n{ achievementsHintBuilder.GetHintBasedOnAchievementID((int)UnlockRule.Value) }";
            case CkgUnlockSource.decoration:
                return howToGetKey + ScriptLocalization.GENERAL_UNLOCK.RESTORATION.Replace("#1", scriptLocalization.GetCountryString(UnlockRule.Country));
            case CkgUnlockSource.chefery:
                // #1 becomes the required value and #2 the country name; for example, Value 5
                // turns a template "#1 in #2" into "5 in" followed by the country string.
                return howToGetKey + ScriptLocalization.GENERAL_UNLOCK.CHEFERY.Replace("#1", UnlockRule.Value.ToString()).Replace("#2", scriptLocalization.GetCountryString(UnlockRule.Country));
            case CkgUnlockSource.stars:
                return howToGetKey + ScriptLocalization.GENERAL_UNLOCK.BEST_DEAL;
            case CkgUnlockSource.cookies:
                return howToGetKey + ScriptLocalization.GENERAL_UNLOCK.COOKIES_OF_FORTUNE;
            default:
                // A source without a case here throws, so each new CkgUnlockSource member needs
                // its own branch.
                throw new ArgumentOutOfRangeException();
        }
    }
}
