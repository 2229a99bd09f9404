/// <summary>
/// Each Add method returns a builder, so calls can be chained before Build.
/// </summary>
public interface ITutorialStepBuilder
{
    ITutorialStepBuilder AddRequirement(ITutorialStepRequirement requirement);

    ITutorialStepBuilder AddExtra(ITutorialStepExtra extra);

    ITutorialStepBuilder AddCondition(ITutorialStepCondition condition);

    TutorialStep Build();
}
