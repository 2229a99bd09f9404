/// <summary>
/// Met when the current mission's progress reaches the target (1 = done).
/// </summary>
public struct TutorialMissionProgressCondition : ITutorialStepCondition
{
    public TutorialMissionProgressCondition(ITutorialStepConditionCreator creator, double targetProgress)
    : this()
    {
        this.Creator = creator;
        this.TargetProgress = targetProgress;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }

    public double TargetProgress { get; private set; }
}
