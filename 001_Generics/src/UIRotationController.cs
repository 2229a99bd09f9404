using UnityEngine;

/// <summary>
/// Turns the object.
/// </summary>
public class UIRotationController : Lerper<Quaternion>
{
    protected override Quaternion Current
    {
        // This is the world rotation, not localRotation, so a parent's turn is included.
        get { return transform.rotation; }
        set { transform.rotation = value; }
    }

    protected override Quaternion Interpolate(Quaternion from, Quaternion to, float progress)
    {
        // Quaternion.Lerp clamps progress and normalizes the result. The angular speed is not
        // constant across the turn.
        return Quaternion.Lerp(from, to, progress);
    }
}
