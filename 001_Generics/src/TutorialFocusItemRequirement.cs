using Zenject;

/// <summary>
/// The tutorial focus item requirement.
/// (See 'TutorialFocusItemJsonModel' for more info.)
/// </summary>
public struct TutorialFocusItemRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialFocusItemRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="objectToFind">The name of the GameObject that will be focused.</param>
    public TutorialFocusItemRequirement(ITutorialStepRequirementCreator creator, string objectToFind)
    : this()
    {
        // A name that matches no scene object is not checked here; any failure shows up only when
        // the focus is applied.
        this.Creator = creator;
        this.ObjectToFind = objectToFind;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets the name of the object to find (focus).
    /// </summary>
    public string ObjectToFind { get; private set; }
}
