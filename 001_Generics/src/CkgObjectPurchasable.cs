/*
 * Adds an in-game price to a collectible. While unlocked, the unlock description joins two
 * localized lines about how it was achieved. While locked, it shows a localized buy prompt.
 */
using UnityEngine;

public class CkgObjectPurchasable : CkgObject
{
    public CkgObjectPurchasable(int index, CkgType type, string name, string nameTag, double bonus,
        string bonusDescription, Sprite icon, string iconPath, GameObject asset, InGamePrice price) :
    base(index, type, name, nameTag, bonus, bonusDescription, icon, iconPath, asset)
    {
        Price = price;
    }

    public InGamePrice Price { get; private set; }

    public override string GetUnlockDescription()
    {
        if (IsUnlocked)
            return I2.Loc.ScriptLocalization.GENERAL.ACHIEVED_BY + "\n" + I2.Loc.ScriptLocalization.GENERAL.INVESTING_STARS;

        return I2.Loc.ScriptLocalization.GENERAL.BUY_NOW;
    }
}
