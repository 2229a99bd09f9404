/*
 * Defines the online-investment tutorial section as six named steps. CreateStep adds the parts for
 * one named step to the builder and returns it, fetching each factory by type from the shared
 * factories container each time. The first content step ends once the Investments menu card is
 * open. Every later content step then adds a requirement for that card, located through
 * "InvestmentsTabBarItem(Clone)" and its "Button" child. All of these steps work on the first
 * investment cell, InvestmentCell0. The mission start and completion steps use the base class
 * helpers.
 */
using System.Collections.Generic;
using I2.Loc;

public class TutorialInvestmentsOnlineSection : TutorialSection {

    const string ShowPopupInvestmentOnlineMission = "ShowPopupInvestmentOnlineMission";
    const string OpenInvestmentsMenu = "OpenInvestmentsMenu";
    const string OpenCoffeInvestmentCell = "OpenCoffeeInvestmentCell";
    const string BuyInvestmentOnline = "BuyInvestmentOnline";
    const string ChefShowOnlineInvestment = "ChefShowOnlineInvestment";
    const string ShowOnlineInvestmentCompleted = "ShowOfflineInvestmentCompleted";

    public TutorialInvestmentsOnlineSection(ITutorialStepFactoriesContainer factoriesContainer) : base(factoriesContainer) { }

    public override string Name {
        get {
            return "InvestmentOnline";
        }
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder) {

        switch (name) {

            case ShowPopupInvestmentOnlineMission:
                CreateMissionStartedStep(builder);
                break;

            // Both the pointer and the dimmer target the Investments tab bar item itself, with no
            // sub-object. The chef appears from the bottom and the popup sits in the middle of the
            // screen. The step ends on the condition that the Investments menu card is open, not
            // on a button press.
            case OpenInvestmentsMenu:
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("InvestmentsTabBarItem(Clone)", TutorialChefAppearFrom.Bottom, 3));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("InvestmentsTabBarItem(Clone)", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Middle, ScriptLocalization.TUTORIAL_SECTION_INVESTMENT_ONLINE.OPEN_INVESTMENTS_MENU_CONTENT, 1));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMenuCardOpenConditionFactory>().MakeMenuCardOpenCondition(TutorialMenuCard.Investments));
                break;

            // Requires the card to be open and the espresso investment to be focused.
            // MakeFocuseEspressoInvestment passes "InvestmentCell0", which is the same cell the
            // extras below target.
            case OpenCoffeInvestmentCell:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(
                    TutorialMenuCard.Investments,
                    "InvestmentsTabBarItem(Clone)",
                    "Button"));

                builder.AddRequirement(factoriesContainer.GetFactory<TutorialFocusItemRequirementFactory>().MakeFocuseEspressoInvestment());
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("InvestmentCell0", TutorialChefAppearFrom.Side, 3));
                // The cell dimmer uses the factory's separate cell creator. The later steps
                // instead dim a sub-object inside the cell.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeCellScreenDimmerExtra("InvestmentCell0", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, ScriptLocalization.TUTORIAL_SECTION_INVESTMENT_ONLINE.OPEN_COFFE_INVESTMENT_CELL_CONTENT, 1));
                // Ends on the cell-expand condition for InvestmentCell0. The 0 is passed as that
                // factory method's second argument.
                builder.AddCondition(factoriesContainer.GetFactory<TutorialCellExpandConditionFactory>().MakeCellExpandCondition("InvestmentCell0", 0));
                break;

            // Buying requires the cell to be expanded and a coins requirement of 50, where the
            // offline section asks for a stars requirement of 1. It ends when mission progress
            // reaches 100 percent.
            case BuyInvestmentOnline:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(
                    TutorialMenuCard.Investments, 
                    "InvestmentsTabBarItem(Clone)", 
                    "Button"));

                builder.AddRequirement(factoriesContainer.GetFactory<TutorialCellExpandRequirementFactory>().MakeCellExpandRequirement("InvestmentCell0"));
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMoneyRequirementFactory>().MakeRequirementCoins(50));
                // The chef points at the ButtonBottomOnline child and the dimmer targets
                // ButtonOnline. Both use priority 3, and the dimmer's alpha is 0.7.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("InvestmentCell0", "ButtonBottomOnline", TutorialChefAppearFrom.Side, 3));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("InvestmentCell0", "ButtonOnline", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, ScriptLocalization.TUTORIAL_SECTION_INVESTMENT_ONLINE.BUY_INVESTMENT_ONLINE_CONTENT, 1));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMissionProgressConditionFactory>().MakeMissionProgress100PercentCondition());
                break;

            // Dims around the cell's OnlineInfo child and shows a bottom popup whose button is
            // labelled with the upper-cased OKAY text. Pressing that button ends the step.
            case ChefShowOnlineInvestment:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(
                    TutorialMenuCard.Investments,
                    "InvestmentsTabBarItem(Clone)",
                    "Button"));

                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("InvestmentCell0", "OnlineInfo", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, ScriptLocalization.TUTORIAL_SECTION_INVESTMENT_ONLINE.CHEF_SHOW_ONLINE_INVESTMENT_CONTENT, ScriptLocalization.GENERAL.OKAY.ToUpper(), 1));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPressPopupButtonConditionFactory>().MakePressPopupButtonCondition());
                break;

            // Mission-completed content is added with no close-all-popups requirement before it.
            case ShowOnlineInvestmentCompleted:
                CreateMissionCompletedStep(builder);
                break;
        }


        return builder;
    }

    /// <summary>
    /// A new array is built on each read. ShowOnlineInvestmentCompleted is listed before
    /// ChefShowOnlineInvestment.
    /// </summary>
    protected override IEnumerable<string> StepNames {
        get {
            return new[]{ 
                ShowPopupInvestmentOnlineMission,
                OpenInvestmentsMenu,
                OpenCoffeInvestmentCell,
                BuyInvestmentOnline,
                ShowOnlineInvestmentCompleted,
                ChefShowOnlineInvestment,
            };
        }
    }
}
