/// <summary>
/// The side of the screen the chef enters from when pointing at an object.
/// </summary>
public enum TutorialChefAppearFrom
{
    Bottom,
    Side
}
