/// <summary>
/// A condition that carries only its creator.
/// </summary>
public struct TutorialEmptyCondition : ITutorialStepCondition
{
    public TutorialEmptyCondition(ITutorialStepConditionCreator creator)
    : this()
    {
        this.Creator = creator;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }
}
