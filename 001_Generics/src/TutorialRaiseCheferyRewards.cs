/*
 * Defines the chefery-reward tutorial section as three named steps. CreateStep adds what one named
 * step needs to the builder and returns that same builder, getting each factory from the shared
 * container. A name that matches no case leaves the builder unchanged.
 */
using System.Collections.Generic;
using I2.Loc;

/// <summary>
/// The chef-level reward lesson. It shows the completion, then the chef-level earnings and the
/// flower decoration reward.
/// </summary>
public class TutorialRaiseCheferyRewards : TutorialSection  {

    const string ChefShowCheferyLevel = "ChefShowCheferyLevel";
    const string ShowFlowerDecorEarnedPopup = "ShowFlowerDecorEarnedPopup";
    const string ShowCheferyLevelRaiseCompleted = "ShowCheferyLevelRaiseCompleted"; 

    public TutorialRaiseCheferyRewards(ITutorialStepFactoriesContainer factoriesContainer) : base(factoriesContainer) { }

    public override string Name {
        get {
            return "RaiseCheferyRewards";
        }
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder) {
        
        switch (name) {

            // Requires the Upgrades menu card to be open, located through its tab bar item and
            // "Button" child. It then dims around the CheferyCell's Earnings child with alpha 0.7
            // and shows a bottom popup with an upper-cased OKAY button. Pressing that button ends
            // the step.
            case ChefShowCheferyLevel:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(
                    TutorialMenuCard.Upgrades,
                    "UpgradesTabBarItem(Clone)",
                    "Button"));

                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("CheferyCell", "Earnings", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, ScriptLocalization.TUTORIAL_SECTION_RAISE_CHEFERY.CHEF_SHOW_CHEFERY_LEVEL_CONTENT, ScriptLocalization.GENERAL.OKAY.ToUpper(), 1));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPressPopupButtonConditionFactory>().MakePressPopupButtonCondition());
                break;

            case ShowCheferyLevelRaiseCompleted:
                // Completion content comes from the base class helper, with no popup or card
                // requirement added first.
                CreateMissionCompletedStep(builder);
                break;

            case ShowFlowerDecorEarnedPopup:
                // Passes decoration identifier 101 to the decoration-queue requirement. The step
                // ends when the decoration popup closes.
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialDecorationShowRequirementFactory>().MakeDecorationQueueRequirement(101));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPopupCloseConditionFactory>().MakeDecorationCloseCodnition());
                break;
        }

        return builder;
    }

    /// <summary>
    /// The completion step is listed first, matching the summary above. A new array is built on
    /// each read.
    /// </summary>
    protected override IEnumerable<string> StepNames {
        get {
            return new[]{ 
                ShowCheferyLevelRaiseCompleted,
                ChefShowCheferyLevel,
                ShowFlowerDecorEarnedPopup
            };
        }
    }
}
