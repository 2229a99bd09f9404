/// <summary>
/// Preview grouping; each member maps to one or more CustomizablePart values.
/// </summary>
public enum CustomizablePreviewPart
{
    Hair,
    Skin,
    Cloth,
    Hat,
    Glasses,
    FacialHair,
    Earrings,
    Undefined
}
