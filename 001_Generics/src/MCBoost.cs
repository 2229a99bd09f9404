/// <summary>
/// Instant kitchen-up with unlimited use: each activation adds Value stars to the bank and reports
/// that addition as a store resource event tagged "debug". Its name and description are fixed
/// strings rather than model data.
/// </summary>
public class MCBoost : KitchenUp
{
    protected IBank bank;

    public MCBoost(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler,
        IBank bank) : base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.bank = bank;
        BehaviourType = KitchenUpBehaviourType.InstantUnlimited;
    }

    public override void ActivateKitchenUp()
    {
        bank.AddStars(Value);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new AddResourceAnalyticsEvent(
            Currency.stars.ToString(), Value, GameAnalyticsResourceEventType.store.ToString(), "debug"));
    }

    protected override string GetName()
    {
        return "MCBoost";
    }

    protected override string GetDescription()
    {
        return "Add 100 stars";
    }
}
