/*
 * Builds the notification telling the player that offline investment income has reached its cap.
 * It asks the investments source for the remaining accumulation time and the maximum income. It
 * schedules the notification for when that time runs out, with the formatted income placed into
 * the localized title and message.
 */
using System.Collections.Generic;

public class InvestmentsOfflineNotificationsProvider : ILocalNotificationProvider
{
    private readonly IInvestmentsDataSource _investmentsDataSource;
    private readonly ScriptLocalizationAdapter _scriptLocalizationAdapter;
    private readonly IInternalTimer _timer;
    /// <summary>
    /// Created here rather than injected, so every provider instance has its own formatter.
    /// </summary>
    private readonly PriceFormatter _priceFormatter = new PriceFormatter();

    public InvestmentsOfflineNotificationsProvider(IInvestmentsDataSource investmentsDataSource,
        ScriptLocalizationAdapter scriptLocalizationAdapter,
        IInternalTimer timer)
    {
        _investmentsDataSource = investmentsDataSource;
        _scriptLocalizationAdapter = scriptLocalizationAdapter;
        _timer = timer;
    }

    public ICollection<NotificationRequest> GetRequestedNotifications()
    {
        var duration = _investmentsDataSource.GetOfflineInvestmentsAccumulatedDurationLeft();
        var absoluteIncome = _investmentsDataSource.GetOfflineInvestmentsMaxAccumulatedIncome();

        // Both values must be positive. With no time left or nothing to earn, there is nothing to
        // announce, so an empty list is returned.
        if (duration <= 0 || absoluteIncome <= 0)
        {
            return new List<NotificationRequest>();
        }
        
        // Duration is in seconds. For example, 3600 left schedules the notification one hour after
        // the internal timer's current time.
        var when = _timer.CurrentDateTime.AddSeconds(duration);

        var formattedPrice = _priceFormatter.FormatInvestment(absoluteIncome);
        
        // The same formatted income replaces replacement tag 1 in both texts. A localized string
        // without that tag is left unchanged.
        string title = _scriptLocalizationAdapter.Get("NOTIFICATIONS/OFFLINE_INCOME_TITLE")
            .Replace(Constants.ReplacementTag(1), formattedPrice);

        string message = _scriptLocalizationAdapter.Get("NOTIFICATIONS/OFFLINE_INCOME_MESSAGE")
            .Replace(Constants.ReplacementTag(1), formattedPrice);

        return new List<NotificationRequest>{new NotificationRequest(when, title, message)};
    }
}
