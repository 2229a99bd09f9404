/*
 * Makes screen dimmer extras. Both creators come from one injected dimmer API and are set only
 * when ConstructWithInjection runs. The two general overloads differ only by the sub-object name,
 * which is null when omitted. Every method defaults the target alpha to 0.7, the same value the
 * sections also pass explicitly.
 */
using UnityEngine;

public class TutorialScreenDimmerExtraFactory : ITutorialFactory {

    TutorialScreenDimmerExtraCreator screenDimmerCreator;
    TutorialCellScreenDimmerExtraCreator cellScreenDimmerCreator;

    public TutorialScreenDimmerExtraFactory() {
    }

    [Zenject.Inject]
    void ConstructWithInjection(TutorialScreenDimmerAPI tutorialScreenDimmerAPI) {
        screenDimmerCreator = new TutorialScreenDimmerExtraCreator(tutorialScreenDimmerAPI);
        cellScreenDimmerCreator = new TutorialCellScreenDimmerExtraCreator(tutorialScreenDimmerAPI);
    }

    public ITutorialStepExtra MakeScreenDimmerExtra(string gameobjectName, int callPriority, float targetAlpha = 0.7f) {
        return new TutorialScreenDimmerExtra(screenDimmerCreator, gameobjectName, null, callPriority, targetAlpha);
    }

    public ITutorialStepExtra MakeScreenDimmerExtra(string gameobjectName, string subObjectName, int callPriority, float targetAlpha = 0.7f) {
        return new TutorialScreenDimmerExtra(screenDimmerCreator, gameobjectName, subObjectName, callPriority, targetAlpha);
    }

    /// <summary>
    /// Cell dimming uses the separate cell creator but the same extra type, with no sub-object. The
    /// result is dimming around the named cell as a whole.
    /// </summary>
    public ITutorialStepExtra MakeCellScreenDimmerExtra(string cellName, int callPriority, float targetAlpha = 0.7f) {
        return new TutorialScreenDimmerExtra(cellScreenDimmerCreator, cellName, null, callPriority, targetAlpha);
    }

}
