/// <summary>
/// Defines the three FirstCooking steps that TutorialDataSource returns as its free-mode sequence.
/// The steps are: wait for the cooking feature to start, show how to pick a pot, and wait for
/// cooking to finish. The last two steps both require timers to stop.
/// </summary>
public class TutorialWhatsCookingSection : TutorialSection
{
    /// <summary>
    /// The value "WaitForWhatsCooking" differs from the constant's name and forms the identifier
    /// "FirstCooking_WaitForWhatsCooking".
    /// </summary>
    const string WaitForFirstWhatsCooking = "WaitForWhatsCooking";
    const string ShowHowToCook = "ShowHowToCook";
    const string WaitForCookingOver = "WaitForCookingOver";

    public TutorialWhatsCookingSection(ITutorialStepFactoriesContainer factoriesContainer)
        : base(factoriesContainer)
    {
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder)
    {
        switch (name)
        {
            case WaitForFirstWhatsCooking:
                // Adds no requirements or extras; the step only waits for the started condition.
                builder.AddCondition(factoriesContainer.GetFactory<TutorialWhatsCookingActiveConditionFactory>().MakeWhatsCookingStartedCondition());
                break;
            case ShowHowToCook:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialWhatsCookingVisibleRequirementFactory>().MakeWhatsCookingVisibleRequirement());
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialTimerPausedRequirementFactory>().MakeTimersStopRequirement());
                // Dims around the "Pots" child of "WhatsCooking" and adds a top-placed popup and a
                // hand swipe animation. The step ends once a pot is selected.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("WhatsCooking", "Pots", StandardScreenDimPriority, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefIdleExtra(StandardChefShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Top, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_FIRST_COOKING.SHOW_HOW_TO_COOK_CONTENT, StandardPopupShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialAnimationExtraFactory>().MakeHandSwipeAnimationExtra(StandardOtherAnimationsShowPriority));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialWhatsCookingActiveConditionFactory>().MakePotSelectedCondition());
                break;
            case WaitForCookingOver:
                // Repeats the timers-stop requirement of ShowHowToCook, and the step completes on
                // the finished condition.
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialTimerPausedRequirementFactory>().MakeTimersStopRequirement());
                builder.AddCondition(factoriesContainer.GetFactory<TutorialWhatsCookingActiveConditionFactory>().MakeWhatsCookingFinsihedCondition());
                break;
        }

        return builder;
    }

    protected override System.Collections.Generic.IEnumerable<string> StepNames =>
        new string[] { WaitForFirstWhatsCooking, ShowHowToCook, WaitForCookingOver};

    public override string Name => "FirstCooking";
}
