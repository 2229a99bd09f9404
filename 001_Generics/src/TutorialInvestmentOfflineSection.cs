/*
 * Defines the offline-investment tutorial section. StepNames gives four step names, and CreateStep
 * adds the requirements, extras and conditions for the named step to the builder, fetching each
 * factory through the shared factories container. The buying step and the info step both require
 * the Investments menu card to be open. That card is located through the
 * "InvestmentsTabBarItem(Clone)" object and its "Button" child. Only after that do their extras
 * dim the screen around InvestmentCell0 and show a popup at the bottom.
 */
using System.Collections.Generic;
using I2.Loc;
using System.Collections;
using UnityEngine;

public class TutorialInvestmentOfflineSection : TutorialSection {


    const string ShowPopupInvestmentOfflineMission = "ShowPopupInvestmentOfflineMission";
    const string BuyInvestmentOffline = "BuyInvestmentOffline";
    const string ChefShowOfflineInvestment = "ChefShowOfflineInvestment";
    const string ShowOfflineInvestmentCompleted = "ShowOfflineInvestmentCompleted";

    public TutorialInvestmentOfflineSection(ITutorialStepFactoriesContainer factoriesContainer) : base(factoriesContainer) { }

    public override string Name {
        get { return "InvestmentOffline"; }
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder) {

        switch (name) {

            case ShowPopupInvestmentOfflineMission:
                CreateMissionStartedStep(builder);
                break;

            // Buying requires the Investments card to be open, cell InvestmentCell0 to be
            // expanded, and a stars requirement of 1. The step ends when mission progress reaches
            // 100 percent.
            case BuyInvestmentOffline:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(
                    TutorialMenuCard.Investments, 
                    "InvestmentsTabBarItem(Clone)",
                    "Button"));
                    
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialCellExpandRequirementFactory>().MakeCellExpandRequirement("InvestmentCell0"));
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMoneyRequirementFactory>().MakeRequirementStars(1));
                // The chef comes in from the side and points at the cell's ButtonBottomOffline
                // child, while the dimmer targets the ButtonOffline child.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialChefExtraFactory>().MakeChefPointerExtra("InvestmentCell0", "ButtonBottomOffline", TutorialChefAppearFrom.Side, 3));
                // Both the pointer and the dimmer use priority 3 and the popup uses priority 1.
                // The dimmer's target alpha is 0.7.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("InvestmentCell0", "ButtonOffline", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, ScriptLocalization.TUTORIAL_SECTION_INVESTMENT_OFFLINE.BUY_INVESTMENT_OFFLINE_CONTENT, 1));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMissionProgressConditionFactory>().MakeMissionProgress100PercentCondition());
                break;

            // This step has no progress condition. It ends when the popup button is pressed, and
            // that button is labelled with the localized OKAY text in upper case.
            case ChefShowOfflineInvestment:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialMenuCardOpenRequirementFactory>().MakeMenuCardOpenRequirement(
                    TutorialMenuCard.Investments,
                    "InvestmentsTabBarItem(Clone)",
                    "Button"));

                // The dimmer here targets the cell's OfflineInfo child rather than a button.
                builder.AddExtra(factoriesContainer.GetFactory<TutorialScreenDimmerExtraFactory>().MakeScreenDimmerExtra("InvestmentCell0", "OfflineInfo", 3, 0.7f));
                builder.AddExtra(factoriesContainer.GetFactory<TutorialPopupExtraFactory>().MakePopupExtra(TutorialPopupPositioner.TutorialPopupPlacment.Bottom, ScriptLocalization.TUTORIAL_SECTION_INVESTMENT_OFFLINE.SHOW_OFFLINE_INVESTMENT_COMPLETED_CONTENT, ScriptLocalization.GENERAL.OKAY.ToUpper(), 1));
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPressPopupButtonConditionFactory>().MakePressPopupButtonCondition());
                break;

            // Unlike the coins section, no close-all-popups requirement is added before the
            // completed content.
            case ShowOfflineInvestmentCompleted:
                CreateMissionCompletedStep(builder);
                break;
        }


        return builder;
    }

    /// <summary>
    /// A new array is built on each read. ShowOfflineInvestmentCompleted is listed before
    /// ChefShowOfflineInvestment.
    /// </summary>
    protected override IEnumerable<string> StepNames {
        get {
            return new[]{ 
                ShowPopupInvestmentOfflineMission,
                BuyInvestmentOffline,
                ShowOfflineInvestmentCompleted,
                ChefShowOfflineInvestment
                };
        }
    }
}
