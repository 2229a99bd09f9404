/// <summary>
/// Tells whether a pet moving in a direction at position x faces the scene center at x = 0. That is
/// true when moving right from x ≤ 0 or left from x ≥ 0, and at exactly 0 either direction counts.
/// </summary>
public static class PetLooksAtCenterOfScreenChecker
{
    public static bool IsLookingToTheCenterOfScene(MovementDirection direction, float posX)
    {
        return IsLookingToTheCenterOfSceneFromLeftSide(direction, posX) || IsLookingToTheCenterOfSceneFromRightSide(direction, posX);
    }

    private static bool IsLookingToTheCenterOfSceneFromRightSide(MovementDirection direction, float posX)
    {
        return direction == MovementDirection.Left && posX >= 0f;
    }

    private static bool IsLookingToTheCenterOfSceneFromLeftSide(MovementDirection direction, float posX)
    {
        return direction == MovementDirection.Right && posX <= 0f;
    }
}
