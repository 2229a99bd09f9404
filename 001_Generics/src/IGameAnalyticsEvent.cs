/// <summary>
/// Takes the reporter as an argument, so each event type can choose which of the reporter's typed
/// methods to call.
/// </summary>
public interface IGameAnalyticsEvent : IAnalyticsEvent
{
    #region Methods

    void ReportEvent(IGameAnalyticsEventReporter eventReporter);

    #endregion
}
