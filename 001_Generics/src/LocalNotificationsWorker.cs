/*
 * Android-backed worker that schedules through SimpleAndroidNotifications. Each request's delivery
 * time becomes a delay measured from the internal timer, and the notification is shown with the
 * app icon, a fixed green color and the event icon.
 */
using System.Collections.Generic;
using Assets.SimpleAndroidNotifications;
using UniRx;
using UnityEngine;
using Zenject;
using System;

public class LocalNotificationsWorker : ILocalNotificationWorker
{
    private readonly IInternalTimer _timer;

    [Inject]
    public LocalNotificationsWorker(IInternalTimer timer)
    {
        _timer = timer;
    }

    public void CancelAllNotifications()
    {
        Assets.SimpleAndroidNotifications.NotificationManager.CancelAll();
    }

    public bool AreNotificationsAllowed()
    {
        // Permission is reported as granted unconditionally, so the scheduler never skips
        // rescheduling here.
        return true;
    }

    public IObservable<bool> GetNotificationPermissionByAskingUserIfNecessary()
    {
        // Emits true at once without prompting the user.
        return Observable.Return(true);
    }

    public void ScheduleNotifications(IEnumerable<NotificationRequest> notificationRequests)
    {
        // Each request becomes its own notification in enumeration order, and this loop is what
        // pulls the providers' requests.
        foreach (var request in notificationRequests)
        {
            var parameters = ParamsFromRequest(request);

            NotificationManager.SendWithAppIcon
                (
                parameters.Delay,
                parameters.Title,
                parameters.Message,
                parameters.SmallIconColor,
                parameters.SmallIcon
                );

        }
    }

    private NotificationParams ParamsFromRequest(NotificationRequest request)
    {
        return new NotificationParams
        {
            Sound = true,
            Delay = request.DeliveryTime - _timer.CurrentDateTime,
            Message = request.LocalizedMessage,
            Title = request.LocalizedTitle,
            SmallIconColor = Constants.BaseGreenColor,
            SmallIcon = NotificationIcon.Event
        };
    }
}
