using UnityEngine;

/// <summary>
/// Moves a UI element's anchored position.
/// </summary>
public class UIMovementController : Lerper<Vector2>
{
    protected override Vector2 Current
    {
        // This cast throws unless the transform is a RectTransform.
        get { return ((RectTransform)transform).anchoredPosition; }
        set { ((RectTransform)transform).anchoredPosition = value; }
    }

    protected override Vector2 Interpolate(Vector2 from, Vector2 to, float progress)
    {
        // Vector2.Lerp clamps progress, so a progress of 1.5 gives to rather than overshooting.
        return Vector2.Lerp(from, to, progress);
    }
}
