/*
 * Moves an object up and down between two heights for a set number of legs, flipping direction at
 * each bound. It has no Update of its own, so a caller must call
 * UpdatePositionAndControllDirection every frame after configuring it. Once DistancesLeft reaches
 * zero, calls leave the object where it is and AreAllWaypointsReached returns true.
 */
using UnityEngine;

public class FlightController : MonoBehaviour
{
    public float Speed { get; private set; }
    public int DistancesLeft { get; private set; }
    public FlightDirection FlightDirection { get; private set; }
    private float upperBound;
    private float lowerBound;
    private Vector3 objectPosition;

    public void UpdatePositionAndControllDirection()
    {
        // The bound check below uses this pre-move y, so a leg ends one call after the bound is
        // crossed. With lower bound 0, y 2 and a step of 5, the object moves to -3, and only the
        // next call sees -3 ≤ 0.
        objectPosition = transform.position;
        if (DistancesLeft > 0)
        {
            UpdatePosition();
            ControllFlightDirection();
        }
    }

    private void UpdatePosition()
    {
        transform.position = new Vector3(
            objectPosition.x,
            objectPosition.y + Speed * Time.deltaTime * (int)FlightDirection,
            objectPosition.z
        );
    }

    private void ControllFlightDirection()
    {
        if (ReachedDestination())
        {
            DistancesLeft--;
            ChangeDirection();
        }
    }

    private bool ReachedDestination()
    {
        if (IsMovingDown())
        {
            return objectPosition.y <= lowerBound;
        }

        return objectPosition.y >= upperBound;
    }

    public bool IsMovingDown()
    {
        return FlightDirection == FlightDirection.Down;
    }

    private void ChangeDirection()
    {
        // Negates the enum's integer value, so Down and its opposite must be integer negatives of
        // each other.
        FlightDirection = (FlightDirection)((int)FlightDirection * -1);
    }

    public void SetSpeed(float speed)
    {
        Speed = speed;
    }

    public void SetFlightBounds(float lowerBound, float upperBound)
    {
        this.lowerBound = lowerBound;
        this.upperBound = upperBound;
    }

    public void SetNumberOfFlightDistances(int distances)
    {
        DistancesLeft = distances;
    }

    public void SetStartDirection(FlightDirection direction)
    {
        FlightDirection = direction;
    }

    public void SetAllFlightControllerValues(
        FlightDirection direction,
        float speed,
        int speedMultiplier,
        float minHeight,
        float maxHeight
    )
    {
        SetStartDirection(direction);
        SetSpeed(speed);
        SetNumberOfFlightDistances(speedMultiplier);
        SetFlightBounds(minHeight, maxHeight);
    }

    public bool AreAllWaypointsReached()
    {
        return DistancesLeft == 0;
    }
}
