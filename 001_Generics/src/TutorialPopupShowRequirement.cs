/// <summary>
/// The tutorial popup show requirement.
/// </summary>
public struct TutorialPopupShowRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialPopupShowRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="viewModel">View model.</param>
    public TutorialPopupShowRequirement(ITutorialStepRequirementCreator creator, BasePopupViewModel viewModel)
    : this()
    {
        // The view model reference is stored without a null check.
        this.viewModel = viewModel;
        this.Creator = creator;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets the view model.
    /// </summary>
    public BasePopupViewModel viewModel { get; private set; }
}
