/// <summary>
/// Defines the five ordered Tapping steps: a sad chef commentary, a tap-to-earn popup with chopping
/// and triple-tap animations, the tapping mission popup, the mission run and its claim. During the
/// run step a tab bar item is hidden and the HUD is blocked until the mission reaches 100 percent.
/// The claim step reverses both before applying the base class mission-claim pattern.
/// </summary>
public class TutorialTappingSection : TutorialSection
{
    const string ChefSadComment = "ChefSadComment";
    const string TapToEarn = "TapToEarn";
    /// <summary>
    /// The value "ShowTapingMission" differs from the constant's name, and it is the value that
    /// forms the identifier "Tapping_ShowTapingMission".
    /// </summary>
    const string ShowTappingMission = "ShowTapingMission";
    const string StartTappingMission = "StartTappingMission";
    const string ClaimTappingMission = "ClaimTappingMission";

    public TutorialTappingSection(ITutorialStepFactoriesContainer factoriesContainer)
        : base(factoriesContainer)
    {
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder)
    {
        switch(name)
        {
            case ChefSadComment:
                // Requires the localized sad-chef commentary to finish, and the step completes on
                // input on the blocker.
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialCommentaryRequirementFactory>().MakeCommentaryFinishRequirement(I2.Loc.ScriptLocalization.TUTORIAL_SECTION_TAPPING.CHEF_SAD_COMMENT_CONTENT));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialInputOnBlockerConditionFactory>().MakeInputOnBlockerCondition());
                break;
            case TapToEarn:
                // Passes null as the dimmer target instead of an object name.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra(null, StandardScreenDimPriority, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Middle, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_TAPPING.CHEF_SAD_COMMENT_TAP_TO_EARN, I2.Loc.ScriptLocalization.GENERAL.OKAY.ToUpper(), StandardPopupShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefChopingExtra(StandardChefShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialAnimationExtraFactory>().Make3xTapAnmationExtre(StandardOtherAnimationsShowPriority));
                // Completes when the popup button, labelled with the upper-cased OKAY text, is
                // pressed.
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPressPopupButtonConditionFactory>().MakePressPopupButtonCondition());
                break;
            case ShowTappingMission:
                CreateMissionStartedStep(builder);
                break;
            case StartTappingMission:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialTriggerUIRequirementFactory>().MakeRequirementHideTabBarItem());
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialTriggerUIRequirementFactory>().MakeRequirementBlockHud());
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMissionProgressConditionFactory>().MakeMissionProgress100PercentCondition());
                break;
            case ClaimTappingMission:
                // The show-tab-bar and unlock-HUD requirements mirror the hide and block
                // requirements of the previous step.
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialTriggerUIRequirementFactory>().MakeRequirementShowTabBarItem());
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialTriggerUIRequirementFactory>().MakeRequirementUnlockkHud());
                CreateMissionCompletedStep(builder);
                break;
        }

        return builder;
    }

    protected override System.Collections.Generic.IEnumerable<string> StepNames =>
            new string[] { ChefSadComment, TapToEarn, ShowTappingMission, StartTappingMission, ClaimTappingMission };

    public override string Name
    {
        get
        {
            return "Tapping";
        }
    }
}
