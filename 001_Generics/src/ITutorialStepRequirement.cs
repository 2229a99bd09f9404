/// <summary>
/// Creator comes from ITutorialStepElement and is typed as ITutorialStepRequirementCreator.
/// </summary>
public interface ITutorialStepRequirement : ITutorialStepElement<ITutorialStepRequirementCreator>
{
}
