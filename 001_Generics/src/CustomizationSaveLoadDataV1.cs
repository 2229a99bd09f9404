using System;
using System.Collections.Generic;

/// <summary>
/// Version 1 of the saved look, set only through the constructor. elementsData is kept as passed,
/// so later changes to that dictionary show here.
/// </summary>
[Serializable]
public class CustomizationSaveLoadDataV1
{
    private readonly string playerName;
    private readonly Gender gender;
    private readonly bool isDefault;
    private readonly Dictionary<CustomizablePart, CustomizableElementSaveLoadData> elementsData;

    public CustomizationSaveLoadDataV1(string playerName, Gender gender, bool isDefault,
        Dictionary<CustomizablePart, CustomizableElementSaveLoadData> elementsData)
    {
        this.playerName = playerName;
        this.gender = gender;
        this.isDefault = isDefault;
        this.elementsData = elementsData;
    }

    public string PlayerName => playerName;

    public Gender Gender => gender;

    public bool IsDefault => isDefault;

    public Dictionary<CustomizablePart, CustomizableElementSaveLoadData> ElementsData => elementsData;
}
