// Values are the sign of the y step (FlightController multiplies by it).
public enum FlightDirection
{
    Down = -1,
    Up = 1
}
