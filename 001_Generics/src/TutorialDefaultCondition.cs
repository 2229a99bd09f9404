/// <summary>
/// A condition with no data of its own; its creator decides what ends the step.
/// </summary>
public struct TutorialDefaultCondition : ITutorialStepCondition
{
    public TutorialDefaultCondition(ITutorialStepConditionCreator creator)
    : this()
    {
        this.Creator = creator;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }
}
