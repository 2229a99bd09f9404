// Stand-in for Simple Android Notifications (Assets.SimpleAndroidNotifications): records scheduled and cancelled notifications.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon { Bell, Event }

    public class NotificationParams
    {
        public int Id;
        public TimeSpan Delay;
        public string Title;
        public string Message;
        public bool Sound;
        public Color SmallIconColor;
        public NotificationIcon SmallIcon;
    }

    public static class NotificationManager
    {
        public static readonly List<NotificationParams> Scheduled = new();
        public static readonly List<NotificationParams> Cancelled = new();
        static int nextId = 1;

        /// <summary>
        /// Only records the notification in Scheduled; nothing is posted to the device, unlike the
        /// library.
        /// </summary>
        public static int Send(NotificationParams p)
        {
            p.Id = nextId++;
            Scheduled.Add(p);
            return p.Id;
        }

        public static int SendWithAppIcon(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon = NotificationIcon.Bell)
            => Send(new NotificationParams { Delay = delay, Title = title, Message = message, Sound = true, SmallIconColor = smallIconColor, SmallIcon = smallIcon });

        public static void Cancel(int id)
        {
            var p = Scheduled.Find(n => n.Id == id);
            if (p == null) return;
            Scheduled.Remove(p);
            Cancelled.Add(p);
        }

        public static void CancelAll()
        {
            Cancelled.AddRange(Scheduled);
            Scheduled.Clear();
        }
    }
}
