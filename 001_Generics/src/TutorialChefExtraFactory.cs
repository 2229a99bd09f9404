/// <summary>
/// Makes chef extras for tutorial steps. The parameterless constructor leaves all three creators
/// null, and the injected ConstructWithInjection method fills them from one chef pointer API, so
/// the Make methods depend on injection having run first. The two pointer overloads differ only in
/// the sub-object name, which is null in the shorter one. The idle and chopping extras wrap their
/// creators in a default extra that carries just a priority.
/// </summary>
public class TutorialChefExtraFactory : ITutorialFactory  {

    TutorialChefPointerExtraCreator pointerCreator;
    TutorialChefIdleExtraCreator idleExtraCreator;
    TutorialChefChoppingExtraCreator chefChopingExtraCreator;

    public TutorialChefExtraFactory() {
    }

    [Zenject.Inject]
    void ConstructWithInjection(TutorialChefPointerAPI chefPointerApi) {
        pointerCreator = new TutorialChefPointerExtraCreator(chefPointerApi);
        idleExtraCreator = new TutorialChefIdleExtraCreator(chefPointerApi);
        chefChopingExtraCreator = new TutorialChefChoppingExtraCreator(chefPointerApi);
    }

    public ITutorialStepExtra MakeChefPointerExtra(string gamobjectName, TutorialChefAppearFrom chefPosition, int callPriority) {
        return new TutorialChefPointerExtra(pointerCreator, gamobjectName, null, chefPosition, callPriority);
    }

    public ITutorialStepExtra MakeChefPointerExtra(string gamobjectName, string subojectName, TutorialChefAppearFrom chefPosition, int callPriority) {
        return new TutorialChefPointerExtra(pointerCreator, gamobjectName, subojectName, chefPosition, callPriority);
    }
    
    public ITutorialStepExtra MakeChefIdleExtra(int callPriority) {
        return new TutorialDefaultExtra(idleExtraCreator, callPriority);
    }

    public ITutorialStepExtra MakeChefChopingExtra(int callPriority) {
        return new TutorialDefaultExtra(chefChopingExtraCreator, callPriority);
    }
}
