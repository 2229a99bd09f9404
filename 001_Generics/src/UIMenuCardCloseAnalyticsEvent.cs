/*
 * Describes a menu card close as a design event under the UI path, with a null value, since the
 * default of float? is null.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct UIMenuCardCloseAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
   public string EventName { get; private set; }
   public float? Value { get; private set; }

   public UIMenuCardCloseAnalyticsEvent(string motionType)
   {
      // motionType is joined onto MenuCardClose as one path segment, so a motion type X gives
      // MenuCardCloseX rather than a separate segment.
      EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
         "UI",
         "MenuCardClose" + motionType
      );
      Value = default;
   }

   public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
   {
      var analyticsEventData = new DesignAnalyticsEventData(EventName,Value);
      eventReporter.ReportDesignEvent(analyticsEventData);
   }

}
