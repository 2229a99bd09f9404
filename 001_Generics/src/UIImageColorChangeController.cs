using UnityEngine;

/// <summary>
/// Fades an image's colour.
/// </summary>
public class UIImageColorChangeController : Lerper<Color>
{
    protected override Color Current
    {
        // GetComponent runs on every read and every write, so the object must carry a UI Image.
        get { return GetComponent<UnityEngine.UI.Image>().color; }
        set { GetComponent<UnityEngine.UI.Image>().color = value; }
    }

    protected override Color Interpolate(Color from, Color to, float progress)
    {
        // Color.Lerp clamps progress to 0..1, so values past either end give from or to.
        return Color.Lerp(from, to, progress);
    }
}
