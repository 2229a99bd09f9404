/*
 * Describes the start of a tutorial step as a design event named by the path Tutorial, StepStart,
 * step name, with the start time rounded to a whole number as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;
using UnityEngine;

public struct TutorialStepStartAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
   public string EventName { get; private set; }
   public float? Value { get; private set; }

   public TutorialStepStartAnalyticsEvent(string stepName, float stepStartTime)
   {
      EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
         "Tutorial",
         "StepStart",
         stepName
      );
      // Halves round to the even integer, so 2.5 gives 2.
      Value = Mathf.Round(stepStartTime);
   }


   public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
   {
      var analyticsEventData = new DesignAnalyticsEventData(EventName,Value);
      eventReporter.ReportDesignEvent(analyticsEventData);
   }
}
