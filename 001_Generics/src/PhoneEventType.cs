/// <summary>
/// AdBanner is the first member, so it is the default value.
/// </summary>
public enum PhoneEventType
{
    AdBanner,
    Video
}
