/// <summary>
/// Makes cell-expand requirements from one creator built on the injected object finder. Each
/// requirement gets the caller's object name, then string.Empty and the number 1 as its last two
/// arguments.
/// </summary>
public class TutorialCellExpandRequirementFactory : ITutorialFactory {

    TutorialCellExpandRequirementCreator creator;

    [Zenject.Inject]
    public TutorialCellExpandRequirementFactory(
        ITutorialObjectFinder objectFinder) {

        creator = new TutorialCellExpandRequirementCreator(
            objectFinder);
    }

    public ITutorialStepRequirement MakeCellExpandRequirement(string objectToFind) {
        return new TutorialCellExpandRequirement(creator, objectToFind, string.Empty, 1);
    }
    
}
