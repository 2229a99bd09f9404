/*
 * Base for tutorial sections: a subclass lists step names and fills one builder per name. Steps
 * turns those names into built TutorialStep objects in StepNames order. It does this lazily, with
 * new builders and steps on every enumeration.
 */
using System.Linq;

public abstract class TutorialSection : ITutorialSection
{
    protected ITutorialStepFactoriesContainer factoriesContainer;
    public abstract string Name { get; }

    protected abstract ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder);

    protected abstract System.Collections.Generic.IEnumerable<string> StepNames { get; }

    /// <summary>
    /// Shared priorities passed to the extra factories: 3 for the dimmer and the chef, 2 for other
    /// animations and 1 for the popup.
    /// </summary>
    protected const int StandardScreenDimPriority = 3;
    protected const int StandardChefShowPriority = 3;
    protected const int StandardOtherAnimationsShowPriority = 2;
    protected const int StandardPopupShowPriority = 1;

    protected TutorialSection(ITutorialStepFactoriesContainer factoriesContainer)
    {
        this.factoriesContainer = factoriesContainer;
    }

    public System.Collections.Generic.IEnumerable<TutorialStep> Steps
    {
        get
        {
            return StepNames.Select(name =>
            {
                // The identifier joins the section and step names, as in "Tapping_TapToEarn". Each
                // name gets a fresh builder because Build throws if a builder is reused.
                return CreateStep(name, new TutorialStepBuilder($"{Name}_{name}")).Build();
            });
        }
    }

    protected void CreateMissionStartedStep(ITutorialStepBuilder builder)
    {
        builder.AddRequirement(factoriesContainer.GetFactory<TutorialPopupShowRequirementFactory>().MakeMissionInProgressRequirement());
        builder.AddCondition(factoriesContainer.GetFactory<TutorialPopupCloseConditionFactory>().MakeMissionCloseCodnition());
    }

    protected void CreateMissionCompletedStep(ITutorialStepBuilder builder)
    {
        builder.AddRequirement(factoriesContainer.GetFactory<TutorialPopupShowRequirementFactory>().MakeMissionClaimRequirement());
        builder.AddCondition(factoriesContainer.GetFactory<TutorialMissionClaimedConditionFactory>().MakeMissionClaimCondition());
    }
}
