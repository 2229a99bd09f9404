/*
 * Platform operations the scheduler relies on: cancelling, checking permission, asking the user,
 * and scheduling requests.
 */
using System.Collections.Generic;
using UniRx;
using System;

public interface ILocalNotificationWorker
{
    void CancelAllNotifications();
    bool AreNotificationsAllowed();
    IObservable<bool> GetNotificationPermissionByAskingUserIfNecessary();
    void ScheduleNotifications(IEnumerable<NotificationRequest> notificationRequests);
}
