/// <summary>
/// A resource event with currency, item type and id; unlike the business event, Amount is a double.
/// </summary>
public interface IGameAnalyticsResourceEvent : IGameAnalyticsEvent, IAnalyticsEvent
{
    #region Fields and properties

    string Currency { get; }

    double Amount { get; }

    string ItemType { get; }

    string ItemId { get; }

    #endregion
}
