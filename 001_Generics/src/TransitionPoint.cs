/// <summary>
/// A height at which a flight changes to the given speed.
/// </summary>
public struct TransitionPoint
{
    public TransitionPoint(float positionY, float speed)
    {
        PositionY = positionY;
        Speed = speed;
    }

    public float PositionY { get; private set; }
    public float Speed { get; private set; }
}
