// Stand-in for Firebase Analytics (Firebase.Analytics): records the logged event names.
using System.Collections.Generic;

namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public static readonly List<string> Events = new();
        public static void LogEvent(string name) => Events.Add(name);
    }
}
