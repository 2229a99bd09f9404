/// <summary>
/// Met when no modifier of the given type is active.
/// </summary>
public struct TutorialWaitForModifierOverCondition : ITutorialStepCondition
{
    public TutorialWaitForModifierOverCondition(ITutorialStepConditionCreator creator, System.Type modifierType)
    : this()
    {
        this.Creator = creator;
        this.ModifierType = modifierType;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }

    public System.Type ModifierType { get; private set; }
}
