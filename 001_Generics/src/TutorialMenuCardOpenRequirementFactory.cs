/*
 * Makes menu-card-open requirements from one creator built on the injected GUI controller and
 * object finder. Each requirement carries the card and the object to find, plus a sub-object name
 * such as the tab bar item and "Button".
 */
using UnityEngine;
using Zenject;

public class TutorialMenuCardOpenRequirementFactory : ITutorialFactory {

    TutorialMenuCardOpenRequirementCreator creator;

    [Zenject.Inject]
	public TutorialMenuCardOpenRequirementFactory(
        IGuiController guiController, 
        ITutorialObjectFinder objectReference) {
		
		creator = new TutorialMenuCardOpenRequirementCreator(guiController, objectReference);
	}

    public ITutorialStepRequirement MakeMenuCardOpenRequirement(
        TutorialMenuCard tutorialMenuCard,
        string objectToFind,
        string suobjectToFind) {
            
        // The card enum is cast to int before it is handed to the requirement.
        return new TutorialMenuCardOpenRequirement(creator, (int)tutorialMenuCard, objectToFind, suobjectToFind);
    }
}
