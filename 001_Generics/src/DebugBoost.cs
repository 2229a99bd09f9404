/*
 * Instant, repeatable reward that doubles the current coin balance by adding the balance to
 * itself, so 150 becomes 300. It reports the added amount to analytics under the "debug" label.
 */
using I2.Loc;

public class DebugBoost : KitchenUp
{
    protected IBank bank;

    public DebugBoost(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler, IBank bank) :
        base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.bank = bank;
        BehaviourType = KitchenUpBehaviourType.InstantUnlimited;
    }

    public override void ActivateKitchenUp()
    {
        double cashGimme = bank.Coins;
        
        bank.AddCoins(cashGimme);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new AddResourceAnalyticsEvent(Currency.coins.ToString(), cashGimme, GameAnalyticsResourceEventType.kitchen_ups.ToString(), "debug"));
    }
}
