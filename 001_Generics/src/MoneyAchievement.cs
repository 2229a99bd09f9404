
/// <summary>
/// Secret achievement for money statement events in one country; its sealed override replaces "#1"
/// with the target formatted by PriceFormatter.FormatHudIncome and does not call the base
/// formatting, so SecretAchievement's plain-number replacement is not used.
/// </summary>
public class MoneyAchievement : SecretAchievement
{
    private readonly PriceFormatter priceFormatter = new PriceFormatter();

    public MoneyAchievement(int identifier, double target, string name, string unlockDescription, string secretDescription, Country country, string iconPath) 
        : base(new System.Collections.Generic.List<InternalEventType>{InternalEventType.MoneyStatement},
               identifier,
               target,
               name,
               unlockDescription,
               secretDescription,
               iconPath,
               country)
    {
    }

    protected sealed override void FormatDescription()
    {
        string formattedTarget = priceFormatter.FormatHudIncome(CurrentTarget);
        UnlockDescription = UnlockDescriptionBase.Replace("#1", formattedTarget);
    }
}
