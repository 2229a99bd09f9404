/*
 * Design event for tapping a pet. The pet name and tap count are appended to the name, so pet
 * "Rex" with 5 taps gives "GameLoop:PetIteraction:Rex:5", and Value stays null.
 */
using JetBrains.Annotations;

[PublicAPI]
public struct GameLoopPetInteractionAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public GameLoopPetInteractionAnalyticsEvent(string petName, int tapCount) : this()
    {
        // Calling ToString on petName throws NullReferenceException if petName is null, so the
        // event is never built in that case.
        this.EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "GameLoop",
            "PetIteraction",
            petName.ToString(),
            tapCount.ToString()
        });
        this.Value = null;
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName
    {
        get; private set;
    }

    public float? Value
    {
        get; private set;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        eventReporter.ReportDesignEvent(new DesignAnalyticsEventData(EventName, Value));
    }

    #endregion
}
