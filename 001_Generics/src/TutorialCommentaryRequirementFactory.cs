/*
 * Makes commentary-finish requirements. One creator built from the injected popups manager backs
 * every requirement, and each requirement carries the already translated commentary text that is
 * passed in.
 */
using UnityEngine;

public class TutorialCommentaryRequirementFactory : ITutorialFactory {

    TutorialCommentaryRequirementCreator creator;

    [Zenject.Inject]
    public TutorialCommentaryRequirementFactory(IPopupsManager popupsManager) {
        creator = new TutorialCommentaryRequirementCreator(popupsManager);
    }

    public ITutorialStepRequirement MakeCommentaryFinishRequirement(string translatedCommentary) {
        return new TutorialCommentaryRequirement(creator, translatedCommentary);
    }
}
