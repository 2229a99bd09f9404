/*
 * Makes the close-all-popups requirement. One creator, built once from the injected popups manager
 * and screen blocker, backs every default requirement this factory returns.
 */
using Zenject;

public class TutorialCloseAllPopupsRequirementFactory : ITutorialFactory {

    TutorialCloseAllPopupsRequirementCreator creator;

    [Inject]
    public TutorialCloseAllPopupsRequirementFactory(IPopupsManager popupsManager, IScreenBlocker screenBlocker) {
        creator = new TutorialCloseAllPopupsRequirementCreator(popupsManager, screenBlocker);
    }

    public ITutorialStepRequirement MakeCloseAllPopupsRequirement() {
        return new TutorialDefaultRequirement(creator);
    }
}
