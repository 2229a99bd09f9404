using UnityEngine;

/// <summary>
/// Fades a world-space TextMeshPro label's colour.
/// </summary>
public class TextMeshProColorLerper : Lerper<Color>
{
    /// <summary>
    /// The component is looked up with GetComponent on every read and write, so nothing is cached.
    /// </summary>
    protected override Color Current
    {
        get { return GetComponent<TMPro.TextMeshPro>().color; }
        set { GetComponent<TMPro.TextMeshPro>().color = value; }
    }

    protected override Color Interpolate(Color from, Color to, float progress)
    {
        // Color.Lerp clamps progress to 0..1, so 0.5 from black to white gives mid grey.
        return Color.Lerp(from, to, progress);
    }
}
