using UnityEngine;

/// <summary>
/// Moves the object's world position.
/// </summary>
public class PositionLerper : Lerper<Vector3>
{
    protected override Vector3 Current
    {
        get { return transform.position; }
        set { transform.position = value; }
    }

    protected override Vector3 Interpolate(Vector3 from, Vector3 to, float progress)
    {
        // Vector3.Lerp clamps progress to 0..1, so values outside stop at the ends.
        return Vector3.Lerp(from, to, progress);
    }
}
