using GameAnalyticsSDK;

/// <summary>
/// Sends GameAnalytics events through the SDK; other events are ignored.
/// </summary>
public class GameAnalyticsEventReporter : IGameAnalyticsEventReporter
{
    /// <summary>
    /// Starts the GameAnalytics SDK; call it once before reporting any event.
    /// </summary>
    public void Initialize()
    {
        GameAnalytics.Initialize();
    }

    /// <summary>
    /// A GameAnalytics event calls back the matching Report method itself. Any other analytics
    /// event is dropped silently.
    /// </summary>
    public void ReportEvent(IAnalyticsEvent analyticsEvent)
    {
        var gameAnalyticsEvent = analyticsEvent as IGameAnalyticsEvent;
        if (gameAnalyticsEvent != null)
        {
            gameAnalyticsEvent.ReportEvent(this);
        }
    }

    public void ReportResourceEvent(IGameAnalyticsResourceEventData eventData)
    {
        // The amount is narrowed to float for the SDK, so very large amounts get rounded.
        GameAnalytics.NewResourceEvent(eventData.ResourceFlowType, eventData.Currency, (float)eventData.Amount,
            eventData.ItemType, eventData.ItemId);
    }

    public void ReportBusinessEvent(IGameAnalyticsBusinessEventData eventData)
    {
        GameAnalytics.NewBusinessEvent(eventData.CurrencyCode, eventData.Amount, eventData.ItemType, eventData.ItemId,
            eventData.CartType);
    }

    public void ReportProgressionEvent(IGameAnalyticsProgressionEventData eventData)
    {
        GameAnalytics.NewProgressionEvent(eventData.ProgressionStatus, eventData.Country, eventData.Score);
    }

    public void ReportDesignEvent(IGameAnalyticsDesignEventData eventData)
    {
        // Without a value, the design event is sent with no value at all, not with zero.
        if (eventData.Value.HasValue)
        {
            GameAnalytics.NewDesignEvent(eventData.EventName, eventData.Value.Value);
        }
        else
        {
            GameAnalytics.NewDesignEvent(eventData.EventName);
        }
    }
}
