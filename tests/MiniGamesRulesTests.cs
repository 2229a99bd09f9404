using System;
using System.Collections.Generic;
using System.IO;
using Assets.SimpleAndroidNotifications;
using GameAnalyticsSDK;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;

[Collection("Engine")]
public class MiniGamesRulesTests
{
    // CofGameState/CofRewardData (cookies of fortune): a server state read by JsonUtility tells live and dead roaches and puzzles apart.
    [Fact]
    public void ServerStateTellsLiveAndDeadRoachesAndPuzzlesApart()
    {
        // alive separates only roaches: 0 is dead, 1 is live. Entries of any other type are
        // neither, whatever their alive value.
        var state = JsonUtility.FromJson<CofGameState>("{\"level\":4,\"rewards\":[" +
            "{\"type\":\"boiling_coins\",\"count\":500,\"multiplier\":2,\"duration\":30.5,\"investment_id\":0,\"pet_id\":0,\"city_id\":0,\"alive\":0}," +
            "{\"type\":\"city_puzzle\",\"count\":1,\"multiplier\":0,\"duration\":0,\"investment_id\":0,\"pet_id\":0,\"city_id\":2,\"alive\":0}," +
            "{\"type\":\"cockroach\",\"count\":0,\"multiplier\":0,\"duration\":0,\"investment_id\":0,\"pet_id\":0,\"city_id\":0,\"alive\":0}," +
            "{\"type\":\"cockroach\",\"count\":0,\"multiplier\":0,\"duration\":0,\"investment_id\":0,\"pet_id\":0,\"city_id\":0,\"alive\":1}]}");

        Assert.Equal(4, state.Level);
        var coins = state.Rewards[0];
        Assert.Equal(CofRewardType.boiling_coins, coins.Type);
        Assert.Equal(500, coins.Count);
        Assert.Equal(30.5f, coins.Duration);
        Assert.False(coins.IsPuzzle || coins.IsRoachAndAlive || coins.IsRoachAndDead);
        Assert.True(state.Rewards[1].IsPuzzle);
        Assert.Equal(2, state.Rewards[1].CityId);
        Assert.False(state.Rewards[1].IsRoachAndDead);
        Assert.True(state.Rewards[2].IsRoachAndDead && !state.Rewards[2].IsRoachAndAlive);
        Assert.True(state.Rewards[3].IsRoachAndAlive && !state.Rewards[3].IsRoachAndDead);
    }

    // DesignEventPathCombiner (mini games' analytics): design event names reach GameAnalytics as their parts joined by ':'.
    [Fact]
    public void DesignEventNamesArePathsJoinedByColons()
    {
        // Events are checked with Contains, because the shared list may hold other events besides
        // these two.
        Engine.Reset();
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new CookiesOfFortuneCockroachAcceptAnalyticsEvent(3));
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new MicrowaveSpinAnalyticsEvent("Free"));

        // Any value follows the joined path after a space.
        Assert.Contains("design CookiesOfFortune:CockroachAccept 3", GameAnalytics.Events);
        Assert.Contains("design Microwave:Spin:Free", GameAnalytics.Events);
    }

    // A reminder due half an hour from the game's clock, as the microwave and cookies of fortune providers make them.
    sealed class HalfHourReminder : ILocalNotificationProvider
    {
        readonly IInternalTimer timer;
        public HalfHourReminder(IInternalTimer timer) { this.timer = timer; }
        public ICollection<NotificationRequest> GetRequestedNotifications() =>
            new List<NotificationRequest> { new NotificationRequest(timer.CurrentDateTime.AddMinutes(30), "Free spin", "The microwave is ready") };
    }

    // LocalNotificationsScheduler/Worker (reminders): on focus loss reminders are scheduled with the delay to their delivery, on return they are cancelled, and only with the option on.
    [Fact]
    public void RemindersAreScheduledWhileAwayOnlyWithTheOptionOn()
    {
        Engine.Reset();
        // A fresh folder per run keeps saved settings from an earlier run from deciding the
        // option.
        Engine.PersistentDataPath = Path.Combine(Path.GetTempPath(), "minigames-rules-" + Guid.NewGuid().ToString("N"));
        // These lists are static, so they are cleared before counting.
        NotificationManager.Scheduled.Clear();
        NotificationManager.Cancelled.Clear();
        var timer = new InternalTimer(new TimeToolsTimeAdapter());
        var events = new GameObject("ApplicationEvents").AddComponent<ApplicationEventsManager>();
        var settings = new GameObject("Settings").AddComponent<ChefRoyaleSettings>();
        settings.ConstructWithInjection(new PlatformSourcing());
        settings.ChangeOptionValue("NotificationsOptions", true);
        new LocalNotificationsScheduler().ConstructWithInjection(new List<ILocalNotificationProvider> { new HalfHourReminder(timer) },
            new LocalNotificationsWorker(timer), events, settings);

        Engine.SetFocus(false);
        var reminder = Assert.Single(NotificationManager.Scheduled);
        // The clock moves between making the request and scheduling it, so the delay may fall up
        // to a second short of 30 minutes.
        Assert.InRange(reminder.Delay, TimeSpan.FromMinutes(30) - TimeSpan.FromSeconds(1), TimeSpan.FromMinutes(30));
        Assert.Equal("Free spin", reminder.Title);
        Assert.Equal("The microwave is ready", reminder.Message);

        Engine.SetFocus(true);
        Assert.Empty(NotificationManager.Scheduled);
        // Regaining focus cancels the very reminder that was scheduled.
        Assert.Contains(reminder, NotificationManager.Cancelled);

        settings.ChangeOptionValue("NotificationsOptions", false);
        Engine.SetFocus(false);
        // Scheduled was emptied on return, so anything here would come from this loss of focus
        // with the option off.
        Assert.Empty(NotificationManager.Scheduled);
    }
}
