using System;
using UnityEngine;

/// <summary>
/// Moves a UI element's anchors; x and y hold anchorMin, z and w anchorMax.
/// </summary>
public class UIRectLerper : Lerper<Vector4>
{
    /// <summary>
    /// Packs both anchors into one Vector4 so the base lerper drives them together. For example,
    /// min (0,0) and max (1,0.5) become (0,0,1,0.5).
    /// </summary>
    public void LerpTo(Vector2 anchorMin, Vector2 anchorMax, Action onComplete = null)
    {
        LerpTo(new Vector4(anchorMin.x, anchorMin.y, anchorMax.x, anchorMax.y), onComplete);
    }

    protected override Vector4 Current
    {
        get
        {
            // This cast throws unless the transform is a RectTransform.
            var rectTransform = (RectTransform)transform;
            return new Vector4(rectTransform.anchorMin.x, rectTransform.anchorMin.y, rectTransform.anchorMax.x, rectTransform.anchorMax.y);
        }
        set
        {
            var rectTransform = (RectTransform)transform;
            rectTransform.anchorMin = new Vector2(value.x, value.y);
            rectTransform.anchorMax = new Vector2(value.z, value.w);
        }
    }

    protected override Vector4 Interpolate(Vector4 from, Vector4 to, float progress)
    {
        // Each Mathf.Lerp clamps progress to 0..1. Going from (0,0,1,1) to (0.2,0,1,1) at 0.5
        // gives (0.1,0,1,1).
        return new Vector4(Mathf.Lerp(from.x, to.x, progress), Mathf.Lerp(from.y, to.y, progress), Mathf.Lerp(from.z, to.z, progress), Mathf.Lerp(from.w, to.w, progress));
    }
}
