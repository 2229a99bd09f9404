/// <summary>
/// A progression event carrying a country string and an integer score.
/// </summary>
public interface IGameAnalyticsProgressionEvent : IGameAnalyticsEvent, IAnalyticsEvent
{
    #region Fields and properties

    string Country { get; }

    int Score { get; }

    #endregion
}
