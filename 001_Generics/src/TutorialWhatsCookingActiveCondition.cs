/// <summary>
/// Met when the predicate holds for What's Cooking's active state.
/// </summary>
public struct TutorialWhatsCookingActiveCondition : ITutorialStepCondition
{
    public TutorialWhatsCookingActiveCondition(ITutorialStepConditionCreator creator, System.Func<bool, bool> isMet)
    : this()
    {
        this.Creator = creator;
        this.IsMet = isMet;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }

    public System.Func<bool, bool> IsMet { get; private set; }
}
