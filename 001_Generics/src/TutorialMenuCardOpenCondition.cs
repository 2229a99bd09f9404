/// <summary>
/// Met when the menu card with the given id is open.
/// </summary>
public struct TutorialMenuCardOpenCondition : ITutorialStepCondition, IIdentifiable
{
    public TutorialMenuCardOpenCondition(ITutorialStepConditionCreator creator, int identifier)
    : this()
    {
        this.Creator = creator;
        this.Identifier = identifier;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }

    public int Identifier { get; private set; }
}
