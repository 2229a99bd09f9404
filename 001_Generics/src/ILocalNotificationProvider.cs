/*
 * Contract for sources that supply the notifications to schedule.
 */
using System.Collections.Generic;

public interface ILocalNotificationProvider
{
    ICollection<NotificationRequest> GetRequestedNotifications();
}
