/*
 * Makes UI trigger requirements for the tab bar item and the HUD blocker. Two creators are built
 * once from the injected object finder, and the second also takes the HUD blocker. Each pair of
 * methods wraps one creator in the same requirement type and differs only in the boolean flag it
 * passes.
 */
using UnityEngine;

public class TutorialTriggerUIRequirementFactory : ITutorialFactory {

    TutorialTriggerTabBarItemRequirementCreator tutorialTriggerTabBarCreator;
    TutorialTriggerHudBlockerRequirementCreator tutorialTriggerHudBlockerCreator;

    [Zenject.Inject]
    public TutorialTriggerUIRequirementFactory(
        ITutorialObjectFinder objectFinder,
        HUDBlocker hudBlocker) {

        tutorialTriggerTabBarCreator = new TutorialTriggerTabBarItemRequirementCreator(objectFinder);
        tutorialTriggerHudBlockerCreator = new TutorialTriggerHudBlockerRequirementCreator(hudBlocker, objectFinder);
    }

    /// <summary>
    /// Hide passes true and show passes false, both using the tab bar creator.
    /// </summary>
    public ITutorialStepRequirement MakeRequirementHideTabBarItem() {
        return new TutorialTriggerUIElementRequirement(tutorialTriggerTabBarCreator, true);
    }

    public ITutorialStepRequirement MakeRequirementShowTabBarItem() {
        return new TutorialTriggerUIElementRequirement(tutorialTriggerTabBarCreator, false);
    }


    /// <summary>
    /// Block passes true and unlock passes false, both using the HUD blocker creator.
    /// </summary>
    public ITutorialStepRequirement MakeRequirementBlockHud() {
        return new TutorialTriggerUIElementRequirement(tutorialTriggerHudBlockerCreator, true);
    }

    public ITutorialStepRequirement MakeRequirementUnlockkHud() {
        return new TutorialTriggerUIElementRequirement(tutorialTriggerHudBlockerCreator, false);
    }

}
