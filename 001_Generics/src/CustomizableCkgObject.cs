using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A hat, knife or glove as worn by the chef. Only hats share their slot with the customization
/// (CustomizablePreviewPart.Hat), so only they give way to it; no gear hides other parts.
/// </summary>
public class CustomizableCkgObject
{
    public CustomizableCkgObject(int id, GameObject ckgObjectPrefab, CustomizablePart customizablePart)
    {
        Id = id;
        CkgObjectPrefab = ckgObjectPrefab;
        CustomizablePart = customizablePart;
        IsAffectedByCustomization = customizablePart == CustomizablePart.Hat;
        PartsToDisable = new List<CustomizablePart>();
    }

    public int Id { get; private set; }
    public GameObject CkgObjectPrefab { get; private set; }
    public CustomizablePart CustomizablePart { get; private set; }
    public bool IsAffectedByCustomization { get; private set; }
    public List<CustomizablePart> PartsToDisable { get; private set; }
}
