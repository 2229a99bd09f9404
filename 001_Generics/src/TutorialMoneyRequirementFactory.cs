/*
 * Makes currency requirements for coins or stars. Both creators are built from the same injected
 * credit bank only when ConstructWithInjection runs, so after the empty constructor alone they are
 * null. Both methods wrap the amount in the same requirement type.
 */
using UnityEngine;

public class TutorialMoneyRequirementFactory : ITutorialFactory {

    TutorialMoneyRequirementCreator moneyCreator;
    TutorialStarsRequirementCreator starsCreator;

    public TutorialMoneyRequirementFactory() {
    }

    [Zenject.Inject]
    void ConstructWithInjection(ICreditBank bank) {
        moneyCreator = new TutorialMoneyRequirementCreator(bank);
        starsCreator = new TutorialStarsRequirementCreator(bank);
    }

    public ITutorialStepRequirement MakeRequirementCoins(double coins) {
        return new TutorialCurrencyRequirement(moneyCreator, coins);
    }

    public ITutorialStepRequirement MakeRequirementStars(double stars) {
        return new TutorialCurrencyRequirement(starsCreator, stars);
    }
}
