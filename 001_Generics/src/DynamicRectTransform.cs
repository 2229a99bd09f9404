/*
 * Applies one of two serialized layouts to the attached RectTransform, picked by the screen-cut
 * flag passed to Initialize. Each axis is handled on its own: an anchors mode that casts to 0
 * takes its offsets from the data and keeps the current position and size, while any other mode
 * zeroes the offsets and takes position and size from the data. Initialize caches the
 * RectTransform, so it must run before any layout is applied.
 */
using UnityEngine;

[RequireComponent(typeof(RectTransform))]
public class DynamicRectTransform : MonoBehaviour
{
    [SerializeField] private RectTransformData regularRectTransformData;
    [SerializeField] private RectTransformData safeAreaRectTransformData;

    private RectTransform rectTransform;

    public void Initialize(bool isScreenCut)
    {
        rectTransform = GetComponent<RectTransform>();
        if (isScreenCut)
        {
            SetRectProperties(safeAreaRectTransformData);
        }
        else
        {
            SetRectProperties(regularRectTransformData);
        }
    }

    /// <summary>
    /// Offsets are written first, and the position and size lines then read the rect back. On a
    /// mode-0 axis they reassign what the offsets produced, and on any other axis they overwrite
    /// it. Example: horizontal mode 0 and vertical mode 1 give Left and Right offsets on x with the
    /// resulting width kept, and on y zero offsets, then PositionY and Height.
    /// </summary>
    private void SetRectProperties(RectTransformData rectTransformData)
    {
        // set offsets
        rectTransform.offsetMin = new Vector2((int) rectTransformData.HorizontalAnchorsMode == 0 ? rectTransformData.LeftOffset : 0,
            (int) rectTransformData.VerticalAnchorsMode == 0 ? rectTransformData.BottomOffset : 0);

        rectTransform.offsetMax = new Vector2((int) rectTransformData.HorizontalAnchorsMode == 0 ? rectTransformData.RightOffset : 0,
            (int) rectTransformData.VerticalAnchorsMode == 0 ? rectTransformData.TopOffset : 0);

        // set position
        rectTransform.anchoredPosition = new Vector2((int) rectTransformData.HorizontalAnchorsMode == 0 ? rectTransform.anchoredPosition.x : rectTransformData.PositionX,
            (int) rectTransformData.VerticalAnchorsMode == 0 ? rectTransform.anchoredPosition.y : rectTransformData.PositionY);

        // set width and height
        rectTransform.sizeDelta = new Vector2((int) rectTransformData.HorizontalAnchorsMode == 0 ? rectTransform.sizeDelta.x : rectTransformData.Width, 
            (int) rectTransformData.VerticalAnchorsMode == 0 ? rectTransform.sizeDelta.y : rectTransformData.Height);
    }
}
