/*
 * Secret achievement for money loss events, using the fixed LOSE_COINS localization texts with a
 * caller-chosen target, icon and country.
 */
using I2.Loc;

public class MoneyLossAchievement : SecretAchievement
{
    private readonly PriceFormatter priceFormatter = new PriceFormatter();

    public MoneyLossAchievement(int identifier, double target, string iconPath, Country country) 
        : base(new System.Collections.Generic.List<InternalEventType>{InternalEventType.MoneyLoss},
            identifier,
            target,
            ScriptLocalization.ACHIEVEMENTS_USA_NAMES.LOSE_COINS,
            ScriptLocalization.ACHIEVEMENTS_USA_UNLOCKS.LOSE_COINS,
            ScriptLocalization.ACHIEVEMENTS_USA_SECRET.LOSE_COINS,
            iconPath,
            country)
    {
    }
 
    /// <summary>
    /// Puts the FormatHudIncome-formatted target in place of "#1" and skips the base versions, so
    /// the plain number from SecretAchievement is not used.
    /// </summary>
    protected sealed override void FormatDescription()
    {
        string formattedTarget = priceFormatter.FormatHudIncome(CurrentTarget);
        UnlockDescription = UnlockDescriptionBase.Replace("#1", formattedTarget);
    }
}
