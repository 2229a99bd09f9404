/*
 * Keeps local notifications in step with app focus. When the app loses focus it cancels the
 * current notifications and schedules a fresh set gathered from every provider. When it gains
 * focus it cancels them all. Turning the "NotificationsOptions" setting on triggers a permission
 * request. Zenject injection both stores the dependencies and sets up these subscriptions, and
 * Dispose ends them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using Zenject;

public class LocalNotificationsScheduler : IDisposable
{
    private CompositeDisposable _disposeBag = new CompositeDisposable();
    private List<ILocalNotificationProvider> _providers;
    private ILocalNotificationWorker _worker;
    private IApplicationEventsManager _eventsManager;
    private IChefRoyaleSettings _settings;

    [Inject]
    public void ConstructWithInjection(List<ILocalNotificationProvider> providers, ILocalNotificationWorker worker, IApplicationEventsManager eventsManager, IChefRoyaleSettings settings)
    {
        _providers = providers;
        _worker = worker;
        _eventsManager = eventsManager;
        _settings = settings;
        // The subscriptions start as soon as injection happens; there is no separate start call.
        Initialize();
    }

    private void Initialize()
    {

        // reschedule notifications when application loses focus
        _disposeBag.Add(_eventsManager.ApplicationFocusStream
            .Where(x => !x)
            .Select(x => Unit.Default)
            .Subscribe(_ => RescheduleIfPossible()));

        // cancel notifications when application gains focus
        _disposeBag.Add(_eventsManager.ApplicationFocusStream
            .Where(x => x)
            .Select(x => Unit.Default)
            .Subscribe(_ => _worker.CancelAllNotifications()));

        // ask for permission if notifications option changed to true
        _disposeBag.Add(_settings.OptionValueChangedStream
            .Where(keyVal => keyVal.Key == "NotificationsOptions")
            .Where(keyVal => keyVal.Value)
            .SelectMany(_ => _worker.GetNotificationPermissionByAskingUserIfNecessary())
            .Subscribe()
            );
    }



    /// <summary>
    /// Notifications are cancelled before the option is checked, so with the option off the app is
    /// left with no pending notifications.
    /// </summary>
    private void RescheduleIfPossible()
    {
        if (!_worker.AreNotificationsAllowed()) return;

        _worker.CancelAllNotifications();

        if (!_settings.GetOptionValue("NotificationsOptions")) return;

        // The combined sequence is built here but the providers are asked for their requests only
        // when the worker enumerates it.
        var notificationRequests = _providers.SelectMany(x => x.GetRequestedNotifications());
        _worker.ScheduleNotifications(notificationRequests);

    }

    public void Dispose()
    {
        // Ends all three subscriptions; the field is then null, so a second Dispose call would
        // throw.
        _disposeBag.Dispose();
        _disposeBag = null;
    }
}
