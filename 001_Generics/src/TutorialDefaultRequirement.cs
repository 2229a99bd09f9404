/// <summary>
/// The tutorial default requirement.
/// Serves as an empty requirement.
/// Requirement controller will be triggered but does not react (by default) as apposed to the generic controllers.
/// </summary>
public struct TutorialDefaultRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialDefaultRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    public TutorialDefaultRequirement(ITutorialStepRequirementCreator creator)
    : this()
    {
        // Only the creator is stored; this requirement carries no data of its own.
        this.Creator = creator;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }
}
