/*
 * Makes the What's Cooking visible requirement. One creator built from the injected manager backs
 * every default requirement this factory returns.
 */
using UnityEngine;

public class TutorialWhatsCookingVisibleRequirementFactory : ITutorialFactory {

    TutorialWhatsCookingVisibleRequirementCreator creator;

    [Zenject.Inject]
    public TutorialWhatsCookingVisibleRequirementFactory(IWhatsCookingManager whatsCookingManager) {
        creator = new TutorialWhatsCookingVisibleRequirementCreator(whatsCookingManager);
    }

    public ITutorialStepRequirement MakeWhatsCookingVisibleRequirement() {
        return new TutorialDefaultRequirement(creator);
    }
}
