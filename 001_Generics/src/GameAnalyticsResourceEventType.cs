/// <summary>
/// Item type of a resource event. Renaming a member changes its string form.
/// </summary>
public enum GameAnalyticsResourceEventType
{
    store,
    gameplay,
    kitchen_ups
}
