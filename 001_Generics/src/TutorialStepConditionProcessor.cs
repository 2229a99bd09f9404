/// <summary>
/// Tutorial step condition processor.
/// </summary>
public class TutorialStepConditionProcessor : TutorialConcatProcessor<ITutorialStepCondition, ITutorialStepConditionCreator>
{
}
