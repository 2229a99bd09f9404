/*
 * Supplies at most one notification, for when the microwave's free spin becomes available. The
 * remaining seconds are added to the internal timer's current time, and the title and message are
 * localized.
 */
using System.Collections.Generic;

public class MicrowaveNotificationsProvider : ILocalNotificationProvider
{
    private readonly IMicrowaveManager _microwaveManager;
    private readonly ScriptLocalizationAdapter _scriptLocalizationAdapter;
    private readonly IInternalTimer _timer;

    public MicrowaveNotificationsProvider(IMicrowaveManager microwaveManager, ScriptLocalizationAdapter scriptLocalizationAdapter, IInternalTimer timer)
    {
        _microwaveManager = microwaveManager;
        _scriptLocalizationAdapter = scriptLocalizationAdapter;
        _timer = timer;
    }

    public ICollection<NotificationRequest> GetRequestedNotifications()
    {
        var freeSpinTimeLeft = _microwaveManager.TimeLeftToFreeSpin;
        // Zero or negative time left means the free spin is already available, so no notification
        // is requested.
        if (freeSpinTimeLeft <= 0) return new List<NotificationRequest>();

        // For example, 90 seconds left at 12:00:00 gives a delivery time of 12:01:30.
        var deliveryTime = _timer.CurrentDateTime.AddSeconds(freeSpinTimeLeft);

        string localizedTitle = _scriptLocalizationAdapter.Get("NOTIFICATIONS/MICROWAVE_TITLE");
        string localizedMessage = _scriptLocalizationAdapter.Get("NOTIFICATIONS/MICROWAVE_MESSAGE");

        return new List<NotificationRequest>
        {
            new NotificationRequest(deliveryTime, localizedTitle, localizedMessage)
        };
    }
}
