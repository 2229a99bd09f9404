/*
 * Test notification provider that always schedules one fixed notification five seconds after the
 * device's local time.
 */
using System;
using System.Collections.Generic;
using Zenject;

public class DebugNotificationsProvider : ILocalNotificationProvider
{
    public DebugNotificationsProvider()
    {
    }

    public ICollection<NotificationRequest> GetRequestedNotifications()
    {
        // Uses DateTime.Now directly, unlike the other providers, which read the injected internal
        // timer.
        return new List<NotificationRequest> {new NotificationRequest(DateTime.Now.AddSeconds(5), "Test Title", "Test Message")};
    }
}
