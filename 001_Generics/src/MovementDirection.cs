// Values are the sign of the x scale that faces the pet that way (callers cast both ways).
public enum MovementDirection
{
    Left = -1,
    Right = 1
}
