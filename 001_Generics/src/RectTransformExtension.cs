using UnityEngine;

public static class RectTransformExtension
{
    /// <summary>
    /// The rect's area in world space, its size scaled by the given scale.
    /// </summary>
    public static Rect GetWorldRect(this RectTransform rectTransform, Vector2 scale)
    {
        var corners = new Vector3[4];
        rectTransform.GetWorldCorners(corners);
        Vector2 size = new Vector2(rectTransform.rect.size.x * scale.x, rectTransform.rect.size.y * scale.y);
        return new Rect(corners[0].x, corners[0].y, size.x, size.y);
    }
}
