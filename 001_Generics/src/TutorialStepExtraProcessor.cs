/// <summary>
/// Tutorial step extra processor.
/// </summary>
public class TutorialStepExtraProcessor : TutorialPrioritizedProcessor<ITutorialStepExtra, ITutorialStepExtraCreator>
{
}
