/// <summary>
/// Whether a blender model is active, locked, owned or can be bought.
/// </summary>
public enum BlenderModelState
{
    Active,
    Locked,
    Owned,
    Purchasable
}
