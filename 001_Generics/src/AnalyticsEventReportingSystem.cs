/*
 * Keeps one static list of analytics reporters, seeded with a GameAnalyticsEventReporter. It
 * passes initialization and every reported event to each reporter in the list, in the order they
 * were added. Register extra reporters before calling Initialize, because Initialize reaches only
 * the reporters present at that moment.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

/// <summary>
/// Analytics event reporting system, responsible for sending your analytics events.
/// </summary>
[PublicAPI]
public static class AnalyticsEventReportingSystem
{
    #region Reporters management

    private static List<IAnalyticsEventReporter> reporters = new List<IAnalyticsEventReporter>
    {
        new GameAnalyticsEventReporter()
    };

    public static void AddReporter(IAnalyticsEventReporter reporter)
    {
        // Contains compares with Equals, so registering the same reporter twice is ignored and no
        // reporter receives an event twice.
        if (reporters.Contains(reporter))
        {
            return;
        }

        reporters.Add(reporter);
    }

    public static void RemoveReporter(IAnalyticsEventReporter reporter)
    {
        if (!reporters.Contains(reporter))
        {
            return;
        }

        reporters.Remove(reporter);
    }

    public static void Initialize()
    {
        foreach (var reporter in reporters)
        {
            reporter.Initialize();
        }
    }

    #endregion

    #region Event reporting

    public static void ReportAnalyticsEvent(IAnalyticsEvent analyticsEvent)
    {
        // Reporters must not add or remove reporters from inside ReportEvent, because changing a
        // List<T> while it is enumerated throws InvalidOperationException.
        foreach (var reporter in reporters)
        {
            reporter.ReportEvent(analyticsEvent);
        }
    }

    #endregion
}
