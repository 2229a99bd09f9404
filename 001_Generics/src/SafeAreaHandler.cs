using UnityEngine;

/// <summary>
/// Reads the screen's safe area: whether a notch or rounded corners cut the screen, and the space
/// left at the bottom.
/// </summary>
public static class SafeAreaHandler
{
    public static bool IsScreenCut
    {
        get
        {
            Rect safeArea = Screen.safeArea;
            return safeArea.xMin > 0 || safeArea.yMin > 0 || safeArea.xMax < Screen.width || safeArea.yMax < Screen.height;
        }
    }

    public static float BottomPadding
    {
        get { return Screen.safeArea.yMin; }
    }
}
