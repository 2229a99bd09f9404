/*
 * Recipe collectible that adds a localized description and a country to the unlockable base. The
 * description is resolved once, in the constructor, by looking its tag up through the localization
 * service. It has a private setter and nothing else in the class sets it, so it keeps that first
 * text.
 */
using I2.Loc;
using UnityEngine;
using VALLAREX;

public class Recipe : CkgObjectUnlockable
{
    public Recipe(int index, CkgType type, string name, string nameTag, double bonus, string bonusDescription,
        Sprite icon, string iconPath, GameObject asset, CkgUnlockRule unlockRule,
        AchievementsHintBuilder achievementsHintBuilder, IScriptLocalization scriptLocalization,
        string descriptionTag, Country country)
        : base(index, type, name, nameTag, bonus, bonusDescription, icon, iconPath, asset,
        unlockRule, achievementsHintBuilder, scriptLocalization)
    {
        Description = scriptLocalization.Get(descriptionTag);
        Country = country;
    }

    public string Description { get; private set; }
    public Country Country { get; private set; }
}
