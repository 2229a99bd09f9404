/*
 * A secret achievement fed by ChopCoins events and bound to no country. Its unlock text shows the
 * current target as a price string.
 */
using System.Collections.Generic;
using I2.Loc;

public class CoinsChoppedAchievement : SecretAchievement
{
    private readonly PriceFormatter priceFormatter = new PriceFormatter();
    
    public CoinsChoppedAchievement(
        int identifier, string name, double target, string iconPath ) :
        base(new List<InternalEventType> { InternalEventType.ChopCoins }, identifier, target, 
            name, ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.COIN_CHOPPED, ScriptLocalization.ACHIEVEMENTS_GENERAL_SECRET.COIN_CHOPPED, iconPath, Country.none)
    {
    }

    /// <summary>
    /// Fills the "#1" placeholder in the base text with the target formatted by
    /// PriceFormatter.FormatHudIncome.
    /// </summary>
    protected sealed override void FormatDescription()
    {
        var income = priceFormatter.FormatHudIncome(CurrentTarget);
        UnlockDescription = UnlockDescriptionBase.Replace("#1", income);
    }
}
