/// <summary>
/// Whether the blender is running; only off and on exist.
/// </summary>
public enum BlenderState
{
    Off,
    On
}
