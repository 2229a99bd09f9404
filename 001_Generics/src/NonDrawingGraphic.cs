using UnityEngine.UI;

/// <summary>
/// A graphic that catches raycasts but draws nothing.
/// </summary>
public class NonDrawingGraphic : Graphic
{
    public override void SetMaterialDirty()
    {
    }

    public override void SetVerticesDirty()
    {
    }
}
