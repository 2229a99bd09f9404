/// <summary>
/// The TutorialDecorationShowRequirement triggers a tutorial for a certain decoration.
/// </summary>
public struct TutorialDecorationShowRequirement : ITutorialStepRequirement, IIdentifiable
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialDecorationShowRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="identifier">The identifier for the decoration to show a message for.</param>
    public TutorialDecorationShowRequirement(ITutorialStepRequirementCreator creator, int identifier)
    : this()
    {
        // Identifier selects which decoration the message belongs to, and it is exposed through
        // IIdentifiable.
        this.Creator = creator;
        this.Identifier = identifier;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <inheritdoc />
    public int Identifier { get; private set; }
}
