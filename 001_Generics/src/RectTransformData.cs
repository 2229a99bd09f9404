using System;

/// <summary>
/// One serialized layout of a rect: offsets are read for stretched axes, position and size for
/// tight ones.
/// </summary>
[Serializable]
public struct RectTransformData
{
    public RectTransformAnchorsMode HorizontalAnchorsMode;
    public RectTransformAnchorsMode VerticalAnchorsMode;
    public float LeftOffset;
    public float RightOffset;
    public float TopOffset;
    public float BottomOffset;
    public float PositionX;
    public float PositionY;
    public float Width;
    public float Height;
}
