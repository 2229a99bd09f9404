// Stand-in for the GameAnalytics SDK (GameAnalyticsSDK): records each event in GameAnalytics.Events and prints it to the engine log.
using System.Collections.Generic;
using UnityEngine;

namespace GameAnalyticsSDK
{
    public enum GAResourceFlowType { Undefined, Source, Sink }
    public enum GAProgressionStatus { Undefined, Start, Complete, Fail }

    public static class GameAnalytics
    {
        public static readonly List<string> Events = new();
        public static bool Initialized { get; private set; }

        /// <summary>
        /// Events are recorded even before Initialize runs, unlike the GameAnalytics SDK, which
        /// does not send them until initialized.
        /// </summary>
        static void Record(string e)
        {
            Events.Add(e);
            Debug.Log("GameAnalytics: " + e);
        }

        public static void Initialize() => Initialized = true;

        public static void NewDesignEvent(string eventName) => Record("design " + eventName);
        public static void NewDesignEvent(string eventName, float eventValue) => Record($"design {eventName} {eventValue}");

        public static void NewResourceEvent(GAResourceFlowType flowType, string currency, float amount, string itemType, string itemId)
            => Record($"resource {flowType} {currency} {amount} {itemType} {itemId}");

        public static void NewProgressionEvent(GAProgressionStatus status, string progression01) => Progression(status, null, progression01);
        public static void NewProgressionEvent(GAProgressionStatus status, string progression01, int score) => Progression(status, score, progression01);
        public static void NewProgressionEvent(GAProgressionStatus status, string progression01, string progression02) => Progression(status, null, progression01, progression02);
        public static void NewProgressionEvent(GAProgressionStatus status, string progression01, string progression02, int score) => Progression(status, score, progression01, progression02);
        public static void NewProgressionEvent(GAProgressionStatus status, string progression01, string progression02, string progression03) => Progression(status, null, progression01, progression02, progression03);
        public static void NewProgressionEvent(GAProgressionStatus status, string progression01, string progression02, string progression03, int score) => Progression(status, score, progression01, progression02, progression03);

        static void Progression(GAProgressionStatus status, int? score, params string[] parts)
            => Record($"progression {status} {string.Join(":", parts)}" + (score.HasValue ? " " + score : ""));

        public static void NewBusinessEvent(string currency, int amount, string itemType, string itemId, string cartType)
            => Record($"business {currency} {amount} {itemType} {itemId} {cartType}");
    }
}
