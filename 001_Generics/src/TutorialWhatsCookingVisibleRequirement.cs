/// <summary>
/// The tutorial whats cooking voisible requirement.
/// </summary>
public struct TutorialWhatsCookingVisibleRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialWhatsCookingVisibleRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="wasAlreadyAcitvated">If set to <c>true</c> was already acitvated.</param>
    public TutorialWhatsCookingVisibleRequirement(ITutorialStepRequirementCreator creator, bool wasAlreadyAcitvated)
    : this()
    {
        // The flag is fixed when the requirement is built and cannot change afterwards.
        this.Creator = creator;
        this.WasAlreadyAcitvated = wasAlreadyAcitvated;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets a value indicating whether this <see cref="TutorialWhatsCookingVisibleRequirement"/> was already acitvated.
    /// </summary>
    public bool WasAlreadyAcitvated { get; private set; }
}
