/// <summary>
/// TCreator is covariant, so an element with a more derived creator type can be used where a base
/// creator type is expected.
/// </summary>
public interface ITutorialStepElement<out TCreator>
{
    TCreator Creator { get; }
}
