using System;

/// <summary>
/// Saved choice for one part: element id plus its color pack id.
/// </summary>
[Serializable]
public class CustomizableElementSaveLoadData
{
    private readonly string elementId;
    private readonly string colorPackId;

    public CustomizableElementSaveLoadData(string elementId, string colorPackId)
    {
        this.elementId = elementId;
        this.colorPackId = colorPackId;
    }

    public string ElementId => elementId;

    public string ColorPackId => colorPackId;
}
