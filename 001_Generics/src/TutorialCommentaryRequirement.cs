/// <summary>
/// The tutorial commentary requirement triggers tutorial commentary.
/// </summary>
public struct TutorialCommentaryRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialCommentaryRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="commentary">The commentary to show.</param>
    public TutorialCommentaryRequirement(ITutorialStepRequirementCreator creator, string commentary)
    : this()
    {
        // The commentary is stored exactly as passed; null or empty text is not rejected here.
        this.Creator = creator;
        this.commentary = commentary;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets the commentary to show.
    /// </summary>
    public string commentary { get; private set; }
}
