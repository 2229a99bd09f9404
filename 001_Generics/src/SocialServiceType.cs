/// <summary>
/// With no members, default(SocialServiceType) is 0 and matches no name.
/// </summary>
public enum SocialServiceType
{
}
