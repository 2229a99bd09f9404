using JetBrains.Annotations;

/// <summary>
/// Provides methods for combining path from several pieces to form event name.
/// </summary>
[PublicAPI]
public static class DesignEventPathCombiner
{
    private const string gameAnalyticsSeparator = ":";

    /// <summary>
    /// Combing several parts of event path into one.
    /// </summary>
    /// <param name="parts">Event path parts.</param>
    /// <returns>Combined event name.</returns>
    public static string CombinePathForGameAnalyticsEvent(params string[] parts)
    {
        // Parts are joined in order, for example {"Cloche","Open"} gives "Cloche:Open"; a part
        // that contains ":" adds extra levels.
        return string.Join(gameAnalyticsSeparator, parts);
    }
}
