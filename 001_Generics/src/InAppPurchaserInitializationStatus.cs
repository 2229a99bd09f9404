/// <summary>
/// NotInitialized is the first member, so it is the default value.
/// </summary>
public enum InAppPurchaserInitializationStatus
{
    NotInitialized,
    Initializing,
    Initialized,
    Failed
}
