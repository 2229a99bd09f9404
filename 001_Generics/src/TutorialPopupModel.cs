/// <summary>
/// Fixed data for one tutorial popup: an optional header, the body text, an optional button label,
/// and the popup's vertical anchor measured from the bottom. All four are set once in the
/// constructor.
/// </summary>
public class TutorialPopupModel
{
    public string SpecialHeader { get; private set; }
    public string TutorialText { get; private set; }
    public string ButtonText { get; private set; }
    public float YAnchorFromBottom { get; private set; }

    public TutorialPopupModel(float yAnchorFromBottom, string specialHeader, string tutorialText, string buttonText)
    {
        SpecialHeader = specialHeader;
        TutorialText = tutorialText;
        ButtonText = buttonText;
        YAnchorFromBottom = yAnchorFromBottom;
    }
}
