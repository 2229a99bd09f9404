/// <summary>
/// Maps a named popup placement to a vertical fraction of the screen: Bottom is 0.1, Middle is 0.4
/// and Top is 0.7. Any value outside the enum yields 1.0.
/// </summary>
public class TutorialPopupPositioner
{
    public enum TutorialPopupPlacment
    {
        Bottom,
        Middle,
        Top
    }

    public float GetPopupVerticalPlacementPercentage(TutorialPopupPlacment placment)
    {
        switch (placment)
        {
            case TutorialPopupPlacment.Bottom:
                return 0.1f;
            case TutorialPopupPlacment.Middle:
                return 0.4f;
            case TutorialPopupPlacment.Top:
                return 0.7f;
            default:
                return 1.0f;
        }
    }
}
