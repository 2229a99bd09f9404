/*
 * Tilts a moving object, such as a shot egg, along its path. On each frame where the position
 * changed since the last frame, the z component of the rotation is set from the angle of travel,
 * signed by a direction that the shooter sets. The stored previous position is refreshed at the
 * end of every Update, whether or not the object moved.
 */
using UnityEngine;

public class EggRotationController : MonoBehaviour
{
    private Vector3 previousPosition;
    private float pictureRotation = Mathf.PI / 9;
    private int moveDirection = 1;

    private void Start()
    {
        previousPosition = transform.position;
    }

    private void Update()
    {
        if (gameObject.activeInHierarchy && ObjectWasTranslated())
        {
            transform.rotation = new Quaternion(
                transform.rotation.x,
                transform.rotation.y,
                GetCorrectRotation() * moveDirection,
                transform.rotation.w
            );
        }
        previousPosition = transform.position;
    }

    private bool ObjectWasTranslated()
    {
        return previousPosition != gameObject.transform.position;
    }

    private float GetCorrectRotation()
    {
        // The result is half the arcsine of the vertical share of the step. For a straight drop
        // the sine is 1, so the result is π/4.
        return Mathf.Asin(TrajectoryAngleSinus()) / 2;
    }

    private float TrajectoryAngleSinus()
    {
        return DeltaY() / PositionDelta();
    }

    private float DeltaY()
    {
        return previousPosition.y - transform.position.y;
    }

    private float DeltaX()
    {
        return previousPosition.x - transform.position.x;
    }

    private float PositionDelta()
    {
        return Mathf.Sqrt(Mathf.Pow(DeltaX(), 2) + Mathf.Pow(DeltaY(), 2));
    }

    public void SetMoveDirection(float direction)
    {
        if (direction >= 0)
        {
            moveDirection = 1;
        }
        else
        {
            moveDirection = -1;
        }
    }

    public float GetActualPositionChange()
    {
        return PositionDelta();
    }
}
