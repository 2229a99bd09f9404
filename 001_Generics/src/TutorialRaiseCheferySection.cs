/// <summary>
/// Defines the four ordered Raise_Chefery steps: show the mission popup, open the upgrades menu,
/// expand the chefery cell and buy a chefery level. TutorialSection.Steps calls CreateStep for each
/// name in StepNames order. Each case fills the given builder with requirements, extras (chef
/// pointer, screen dimmer, localized popup) and the condition that completes the step. A name not
/// handled by the switch leaves the builder empty.
/// </summary>
public class TutorialRaiseCheferySection : TutorialSection
{
    /// <summary>
    /// The constant values become part of the step identifiers, for example
    /// "Raise_Chefery_OpenCheferyCell".
    /// </summary>
    const string ShowPopupRiseCheferyMission = "ShowPopupRiseCheferyMission";
    const string OpenUpgradesMenu = "OpenUpgradesMenu";
    const string OpenCheferyCell = "OpenCheferyCell";
    const string BuyCheferyLevel = "BuyCheferyLevel";

    public TutorialRaiseCheferySection(ITutorialStepFactoriesContainer factoriesContainer)
        : base(factoriesContainer)
    {
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder)
    {
        switch (name)
        {
            // Uses the base class mission-start pattern, which adds a mission-in-progress popup
            // requirement and a mission close condition.
            case ShowPopupRiseCheferyMission:
                CreateMissionStartedStep(builder);
                break;
            // Points the chef at "UpgradesTabBarItem(Clone)" and dims around it, and the step
            // completes once the Upgrades menu card is open.
            case OpenUpgradesMenu:
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("UpgradesTabBarItem(Clone)", TutorialChefAppearFrom.Bottom, StandardChefShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("UpgradesTabBarItem(Clone)", StandardScreenDimPriority, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Middle, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_RAISE_CHEFERY.OPEN_UPGRADES_MENU_CONTENT, StandardPopupShowPriority));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMenuCardOpenConditionFactory>().MakeMenuCardOpenCondition(TutorialMenuCard.Upgrades));
                break;
            // The first requirement restates the outcome of the previous step (Upgrades card open,
            // given the tab bar item and its "Button"), and a second one focuses the chefery level
            // cell. The step completes on the cell expand condition for "CheferyCell".
            case OpenCheferyCell:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(TutorialMenuCard.Upgrades, "UpgradesTabBarItem(Clone)", "Button"));
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialFocusItemRequirementFactory>().MakeFocusCheferyLevelCell());
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("CheferyCell", TutorialChefAppearFrom.Side, StandardChefShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeCellScreenDimmerExtra("CheferyCell", StandardScreenDimPriority, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_RAISE_CHEFERY.OPEN_CHEFERY_CELL_CONTENT, StandardPopupShowPriority));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialCellExpandConditionFactory>().MakeCellExpandCondition("CheferyCell", 0));
                break;
            // Requires the states left by both earlier steps plus a coin requirement of 400, and
            // points at the cell's "BuyButton" child. The step completes when mission progress
            // reaches 100 percent.
            case BuyCheferyLevel:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(TutorialMenuCard.Upgrades, "UpgradesTabBarItem(Clone)", "Button"));
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialCellExpandRequirementFactory>().MakeCellExpandRequirement("CheferyCell"));
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMoneyRequirementFactory>().MakeRequirementCoins(400));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("CheferyCell","BuyButton", TutorialChefAppearFrom.Side, StandardChefShowPriority));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("CheferyCell", "BuyButton", StandardScreenDimPriority, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, I2.Loc.ScriptLocalization.TUTORIAL_SECTION_RAISE_CHEFERY.BUY_CHEFERY_LEVEL_CONTENT, StandardPopupShowPriority));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMissionProgressConditionFactory>().MakeMissionProgress100PercentCondition());
                break;
        }
        return builder;
    }

    /// <summary>
    /// Array order is the play order, and a name left out here is never built even if the switch
    /// handles it.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<string> StepNames =>
        new string[] { ShowPopupRiseCheferyMission, OpenUpgradesMenu, OpenCheferyCell, BuyCheferyLevel };

    /// <summary>
    /// Prefix for every step identifier in this section.
    /// </summary>
    public override string Name => "Raise_Chefery";
}
