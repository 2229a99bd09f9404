/// <summary>
/// Creator comes from ITutorialStepElement and is typed as ITutorialStepExtraCreator.
/// </summary>
public interface ITutorialStepExtra : ITutorialStepElement<ITutorialStepExtraCreator>
{
    int ShowPriority { get; }

    int HidePriority { get; }
}
