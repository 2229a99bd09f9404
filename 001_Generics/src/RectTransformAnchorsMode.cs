/// <summary>
/// Stretched (0) places a rect by its offsets from the anchors; Tight by position and size.
/// </summary>
public enum RectTransformAnchorsMode
{
    Stretched,
    Tight
}
