/// <summary>
/// State indices of the gender switch's MultiStateImage.
/// </summary>
public static class MULTISTATE_COMPONENT_STATE
{
    public const int MALE = 0;
    public const int FEMALE = 1;
}
