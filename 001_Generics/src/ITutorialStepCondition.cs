/// <summary>
/// Creator comes from ITutorialStepElement and is typed as ITutorialStepConditionCreator.
/// </summary>
public interface ITutorialStepCondition : ITutorialStepElement<ITutorialStepConditionCreator>
{
}
