using UnityEngine;

/// <summary>
/// The TutorialPopupExtra provides additional data for tutorial popups.
/// </summary>
public struct TutorialPopupExtra : ITutorialStepExtra
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialPopupExtra"/> struct.
    /// </summary>
    /// <param name="creator">Creator of this extra element.</param>
    /// <param name="specialHeaderText">Text displayed above the body text.</param>
    /// <param name="tutorialText">Tutorial text.</param>
    /// <param name="buttonText">Text on the tutorial button.</param>
    /// <param name="yAnchorFromBottom"> y position from bottom (anchor).</param>
    /// <param name="showPriority">Show priority.</param>
    public TutorialPopupExtra(ITutorialStepExtraCreator creator, float yAnchorFromBottom, int showPriority, string specialHeaderText = null, string tutorialText = null, string buttonText = null)
    : this()
    {
        // Caller supplies the creator, and it is stored as given; the optional texts stay null
        // when omitted, so the popup view must cope with a missing header, body or button text.
        this.Creator = creator;
        this.SpecialHeaderText = specialHeaderText;
        this.TutorialText = tutorialText;
        this.ButtonText = buttonText;
        this.YAnchorFromBottom = yAnchorFromBottom;
        // Show priority doubles as hide priority through HidePriority, so extras shown together in
        // one priority group are also hidden together.
        this.ShowPriority = showPriority;
    }

    /// <inheritdoc />
    public ITutorialStepExtraCreator Creator { get; private set; }

    /// <summary>
    /// Gets the text displayed above the body text.
    /// </summary>
    public string SpecialHeaderText { get; private set; }

    /// <summary>
    /// Gets the tutorial text.
    /// </summary>
    public string TutorialText { get; private set; }

    /// <summary>
    /// Gets the text on the tutorial button.
    /// </summary>
    public string ButtonText { get; private set; }

    /// <summary>
    /// Gets the y position from bottom anchor.
    /// </summary>
    public float YAnchorFromBottom { get; private set; }

    /// <inheritdoc />
    public int ShowPriority { get; private set; }

    /// <inheritdoc />
    public int HidePriority { get { return this.ShowPriority; } }
}
