/*
 * Defines the coin-earning tutorial section as four named steps. StepNames lists the step names,
 * and CreateStep fills a given builder with the requirements and conditions for one of them and
 * returns that same builder. Each factory is fetched by type from the shared factories container
 * at the moment a step is built. The mission start and completion content comes from the base
 * class helpers.
 */
using System.Collections.Generic;

public class TutorialCoinsEarningSection : TutorialSection {

    const string ClearUiBeforeEarning = "ClearUiBeforeEarning";
    const string ShowPopupCoinEarnMission = "ShowPopupCoinEarnMission";
    const string EarnCoins = "EarnCoins";
    const string ShowCoinEarnCompleted = "ShowCoinEarnCompleated";

    public TutorialCoinsEarningSection(ITutorialStepFactoriesContainer factoriesContainer) : base(factoriesContainer) { }

    public override string Name {
        get {
            return "TutorialEarning";
        }
    }

    protected override ITutorialStepBuilder CreateStep(string name, ITutorialStepBuilder builder) {

        // A name that matches none of the constants falls through every case, so the builder comes
        // back unchanged.
        switch (name) {

            case ClearUiBeforeEarning:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialCloseAllPopupsRequirementFactory>().MakeCloseAllPopupsRequirement());
                break;

            case ShowPopupCoinEarnMission:
                CreateMissionStartedStep(builder);
                break;

            // This step adds four conditions and no requirements: mission progress at 100 percent,
            // the slice-and-dice modifier being over, the transaction being over and the
            // restaurant view being closed.
            case EarnCoins:
                builder.AddCondition(factoriesContainer.GetFactory<TutorialMissionProgressConditionFactory>().MakeMissionProgress100PercentCondition());
                builder.AddCondition(factoriesContainer.GetFactory<TutorialWaitForModifierOverConditionFactory>().MakeSliceAndDiceOverCondition());
                builder.AddCondition(factoriesContainer.GetFactory<TutorialTransactionOverConditionFactory>().MakeTransactionOverCondition());
                builder.AddCondition(factoriesContainer.GetFactory<TutorialPopupCloseConditionFactory>().MakeRestaurantViewCloseCondition());
                break;

            // Popups are closed here before the mission-completed content is added, just as in the
            // first step.
            case ShowCoinEarnCompleted:
                builder.AddRequirement(factoriesContainer.GetFactory<TutorialCloseAllPopupsRequirementFactory>().MakeCloseAllPopupsRequirement());
                CreateMissionCompletedStep(builder);
                break;
        }

        return builder;
    }

    protected override IEnumerable<string> StepNames {
        get {
            return new[]{ 
                ClearUiBeforeEarning,
                ShowPopupCoinEarnMission,
                EarnCoins,
                ShowCoinEarnCompleted,
            };
        }
    }
}
