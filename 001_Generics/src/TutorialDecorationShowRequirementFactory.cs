/*
 * Makes decoration-queue requirements from one creator built on the injected decor data delayer.
 * Each requirement carries the integer identifier the caller passes, such as 101 in the chefery
 * rewards section.
 */
using UnityEngine;

public class TutorialDecorationShowRequirementFactory : ITutorialFactory {

    TutorialDecorationShowRequirementCreator creator;

    [Zenject.Inject]
    public TutorialDecorationShowRequirementFactory(IRestaurantDecorDataDelayer decorDataDelayer) {
        creator = new TutorialDecorationShowRequirementCreator(decorDataDelayer);
    }

    public ITutorialStepRequirement MakeDecorationQueueRequirement(int identifier) {
        return new TutorialDecorationShowRequirement(creator, identifier);
    }
}
