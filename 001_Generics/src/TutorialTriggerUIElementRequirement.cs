/// <summary>
/// The tutorial trigger UI element requirement triggers show/hide for predefined UI elements.
/// (See 'TutorialTriggerUIElementsJsonModel' for more info.)
/// </summary>
public struct TutorialTriggerUIElementRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialTriggerUIElementRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="shallTurnElementOff">If set to <c>true</c> requirement will hide respective elements,
    /// otherwise if set to <c>false</c> will show them.</param>
    public TutorialTriggerUIElementRequirement(ITutorialStepRequirementCreator creator, bool shallTurnElementOff)
    : this()
    {
        // True hides the predefined elements and false shows them; one requirement switches a
        // single direction only.
        this.Creator = creator;
        this.ShallTurnElementOff = shallTurnElementOff;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets a value indicating whether this <see cref="TutorialTriggerUIElementRequirement"/> shall trigger
    /// element show or hide event.
    /// </summary>
    public bool ShallTurnElementOff { get; private set; }
}
