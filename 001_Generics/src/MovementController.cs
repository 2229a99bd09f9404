using UnityEngine;

/// <summary>
/// Moves its pet along x at the set speed and turns it round at the movement bounds (the restaurant
/// walls widened outward by an offset); on a turn the x scale follows the new direction.
/// </summary>
public class MovementController : MonoBehaviour
{
    private float speed;
    private float leftBound;
    private float rightBound;

    public MovementDirection MoveDirection { get; private set; } = MovementDirection.Right;

    public void SetSpeed(float speed)
    {
        this.speed = speed;
    }

    public void SetMovementBoundsBasedOnScreen(float offset)
    {
        leftBound = RestaurantBoundaries.LeftWall - offset;
        rightBound = RestaurantBoundaries.RightWall + offset;
    }

    public void SetMovementDirection(MovementDirection direction)
    {
        MoveDirection = direction;
    }

    public bool IsMovingInDirection(MovementDirection direction)
    {
        return MoveDirection == direction;
    }

    /// <summary>
    /// Turns round; positionOffset is added to x so a pet whose pivot is off-centre stays in place.
    /// </summary>
    public void ChangeDirection(float positionOffset = 0)
    {
        MoveDirection = MoveDirection == MovementDirection.Right ? MovementDirection.Left : MovementDirection.Right;
        var scale = transform.localScale;
        transform.localScale = new Vector3(Mathf.Abs(scale.x) * (int)MoveDirection, scale.y, scale.z);
        var position = transform.position;
        transform.position = new Vector3(position.x + positionOffset, position.y, position.z);
    }

    public void UpdatePositionAndControlDirection()
    {
        var position = transform.position;
        float x = position.x + (int)MoveDirection * speed * Time.deltaTime;
        transform.position = new Vector3(x, position.y, position.z);

        if ((MoveDirection == MovementDirection.Right && x >= rightBound) || (MoveDirection == MovementDirection.Left && x <= leftBound))
        {
            ChangeDirection();
        }
    }
}
