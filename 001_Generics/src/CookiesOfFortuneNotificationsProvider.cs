/*
 * Builds the local notification for the next fortune cookie. It reads the seconds left until the
 * next cookie from the cookie manager and adds them to the internal timer's current time. It then
 * attaches a localized title and message. If no time is left, it returns an empty list, so nothing
 * is scheduled.
 */
using System;
using System.Collections.Generic;
using Zenject;

public class CookiesOfFortuneNotificationsProvider : ILocalNotificationProvider
{
    private readonly ICofManager _cofManager;
    private readonly ScriptLocalizationAdapter _scriptLocalizationAdapter;
    private readonly IInternalTimer _timer;

    public CookiesOfFortuneNotificationsProvider(
        ICofManager cofManager,
        ScriptLocalizationAdapter scriptLocalizationAdapter,
        IInternalTimer timer)
    {
        _cofManager = cofManager;
        _scriptLocalizationAdapter = scriptLocalizationAdapter;
        _timer = timer;
    }

    public ICollection<NotificationRequest> GetRequestedNotifications()
    {
        var timeToCof = _cofManager.TimeToCof;

        // Zero or negative means the cookie is already available or no countdown is running. An
        // empty list is returned rather than null, so callers can always iterate the result.
        if (timeToCof <= 0)
        {
            return new List<NotificationRequest>();
        }
        
        // The fire time is based on the injected timer's clock, not on DateTime.Now. For example,
        // with TimeToCof = 600 it fires ten minutes after the timer's current time.
        DateTime when = _timer.CurrentDateTime.AddSeconds(timeToCof);
        
        string title = _scriptLocalizationAdapter.Get("NOTIFICATIONS/COOKIES_OF_FORTUNE_TITLE");

        string message = _scriptLocalizationAdapter.Get("NOTIFICATIONS/COOKIES_OF_FORTUNE_MESSAGE");

        return new List<NotificationRequest> {new NotificationRequest(when, title, message)};
    }
}
