using UnityEngine;

/// <summary>
/// Scales the object.
/// </summary>
public class UIScaleController : Lerper<Vector3>
{
    protected override Vector3 Current
    {
        // This is the local scale, so a parent's scale still multiplies it.
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override Vector3 Interpolate(Vector3 from, Vector3 to, float progress)
    {
        // Progress is clamped to 0..1.
        return Vector3.Lerp(from, to, progress);
    }
}
