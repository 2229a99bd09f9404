/// <summary>
/// tap is the only member, and so also the default value.
/// </summary>
public enum InteractionArea
{
    tap
}
