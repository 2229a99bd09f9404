using UnityEngine;

/// <summary>
/// How a container follows the size of its text: which axes grow, the padding around the text and
/// the smallest size.
/// </summary>
public class ResponsiveUiRules
{
    public static readonly ResponsiveUiRules NotificationRules = new ResponsiveUiRules(true, false, new Vector2(30, 0), new Vector2(60, 0));
    public static readonly ResponsiveUiRules InvestmentCountRules = new ResponsiveUiRules(true, false, new Vector2(40, 0), new Vector2(80, 0));
    public static readonly ResponsiveUiRules PhoneRewardDescriptionRules = new ResponsiveUiRules(false, true, new Vector2(0, 40), new Vector2(0, 120));

    public ResponsiveUiRules(bool resizeWidth, bool resizeHeight, Vector2 padding, Vector2 minSize)
    {
        ResizeWidth = resizeWidth;
        ResizeHeight = resizeHeight;
        Padding = padding;
        MinSize = minSize;
    }

    public bool ResizeWidth { get; private set; }
    public bool ResizeHeight { get; private set; }
    public Vector2 Padding { get; private set; }
    public Vector2 MinSize { get; private set; }
}
