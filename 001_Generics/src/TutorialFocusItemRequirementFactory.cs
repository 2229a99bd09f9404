/*
 * Makes focus-item requirements from one creator built on the injected object finder. The two
 * methods differ only in the fixed object name they pass, "CheferyCell" or "InvestmentCell0".
 */
using UnityEngine;

public class TutorialFocusItemRequirementFactory : ITutorialFactory {

    TutorialFocusItemRequirementCreator creator;

    [Zenject.Inject]
    public TutorialFocusItemRequirementFactory(
        ITutorialObjectFinder objectFinder) {

        creator = new TutorialFocusItemRequirementCreator(objectFinder);
    }

    public ITutorialStepRequirement MakeFocusCheferyLevelCell() {
        return new TutorialFocusItemRequirement(creator, "CheferyCell");
    }

    public ITutorialStepRequirement MakeFocuseEspressoInvestment() {
        return new TutorialFocusItemRequirement(creator, "InvestmentCell0");
    }
}
