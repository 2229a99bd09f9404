using UnityEngine;

/// <summary>
/// Resizes a UI element.
/// </summary>
public class UiSizeLerper : Lerper<Vector2>
{
    protected override Vector2 Current
    {
        // sizeDelta is the size beyond the anchor span. It equals the element's size only when the
        // anchors coincide.
        get { return ((RectTransform)transform).sizeDelta; }
        set { ((RectTransform)transform).sizeDelta = value; }
    }

    protected override Vector2 Interpolate(Vector2 from, Vector2 to, float progress)
    {
        return Vector2.Lerp(from, to, progress);
    }
}
