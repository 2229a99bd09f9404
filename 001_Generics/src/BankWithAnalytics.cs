/// <summary>
/// Bank that reports every paid price as a resource sink.
/// </summary>
public class BankWithAnalytics : Bank
{
    public override void Spend(InGamePrice price)
    {
        base.Spend(price);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new RemoveResourceAnalyticsEvent(
            price.Currency.ToString(), price.Amount, GameAnalyticsResourceEventType.gameplay.ToString(), price.Id));
    }
}
