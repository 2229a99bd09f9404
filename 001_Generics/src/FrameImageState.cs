/// <summary>
/// Look of a frame image: special or disabled, only two states.
/// </summary>
public enum FrameImageState
{
    Special,
    Disabled
}
