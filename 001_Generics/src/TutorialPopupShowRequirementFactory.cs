/*
 * Makes popup-show requirements for the mission popups. One creator with no dependencies is shared
 * by both methods. Each method reads a view model from the injected popups manager at call time,
 * either the before-restoration mission popup or the mission-completed popup, and passes it to the
 * requirement.
 */
using UnityEngine;

public class TutorialPopupShowRequirementFactory : ITutorialFactory {

	private IPopupsManager popupsManager;

	TutorialPopupShowRequirementCreator showMissionPopupCreator;

    [Zenject.Inject]
	public TutorialPopupShowRequirementFactory(IPopupsManager popupsManager) {
		showMissionPopupCreator = new TutorialPopupShowRequirementCreator();
		this.popupsManager = popupsManager;
	}

	public ITutorialStepRequirement MakeMissionInProgressRequirement() {
		return new TutorialPopupShowRequirement(showMissionPopupCreator, popupsManager.BeforeRestorationMissionPopupViewModel);
	}

	public ITutorialStepRequirement MakeMissionClaimRequirement() {
		return new TutorialPopupShowRequirement(showMissionPopupCreator, popupsManager.MissionCompletedPopupViewModel);
	}

}
