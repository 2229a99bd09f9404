/// <summary>
/// Tutorial step requirement processor.
/// </summary>
public class TutorialStepRequirementProcessor : TutorialConcatProcessor<ITutorialStepRequirement, ITutorialStepRequirementCreator>
{
}
