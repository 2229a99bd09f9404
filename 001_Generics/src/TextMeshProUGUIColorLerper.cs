using UnityEngine;

/// <summary>
/// Fades a UI TextMeshPro label's colour.
/// </summary>
public class TextMeshProUGUIColorLerper : Lerper<Color>
{
    /// <summary>
    /// This is the UI (Canvas) counterpart, reading TextMeshProUGUI instead of the world-space
    /// TextMeshPro.
    /// </summary>
    protected override Color Current
    {
        get { return GetComponent<TMPro.TextMeshProUGUI>().color; }
        set { GetComponent<TMPro.TextMeshProUGUI>().color = value; }
    }

    protected override Color Interpolate(Color from, Color to, float progress)
    {
        // Values past 1 hold the end colour because Color.Lerp clamps progress.
        return Color.Lerp(from, to, progress);
    }
}
