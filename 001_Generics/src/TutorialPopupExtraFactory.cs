/*
 * Makes popup extras for tutorial steps. The creator and the positioner are set only by the
 * injected ConstructWithInjection method. After that, each overload turns the placement into a
 * vertical percentage through the positioner. It then wraps that percentage, the priority and the
 * texts in a TutorialPopupExtra.
 */
using UnityEngine;

public class TutorialPopupExtraFactory : ITutorialFactory {

    TutorialPopupExtraCreator creator;
    TutorialPopupPositioner positioner;

    public TutorialPopupExtraFactory() {
    }

    [Zenject.Inject]
    public void ConstructWithInjection(
        TutorialPopupView view, 
        TutorialPopupPositioner positioner,
        IAudioManager audioManager) {

        creator = new TutorialPopupExtraCreator(view, audioManager);
        this.positioner = positioner;
    }

    /// <summary>
    /// This is the full form, and it is the only one that passes a header text.
    /// </summary>
    public ITutorialStepExtra MakePopupExtra(
        TutorialPopupPositioner.TutorialPopupPlacment placement, 
        string specialHeaderText, 
        string tutorialText, 
        string buttonText, 
        int callPriority = 0) {

        return new TutorialPopupExtra(
            creator, 
            positioner.GetPopupVerticalPlacementPercentage(placement), 
            callPriority, 
            specialHeaderText, 
            tutorialText, 
            buttonText);
    }

    /// <summary>
    /// Same as the full overload, with a null header text. A call with two strings and a priority,
    /// such as the content plus OKAY with 1, binds here.
    /// </summary>
    public ITutorialStepExtra MakePopupExtra(
        TutorialPopupPositioner.TutorialPopupPlacment placement, 
        string tutorialText, 
        string buttonText, 
        int callPriority = 0) {
        
        return new TutorialPopupExtra(
            creator, 
            positioner.GetPopupVerticalPlacementPercentage(placement), 
            callPriority, 
            null,
            tutorialText, 
            buttonText);
    }

    /// <summary>
    /// Passes null for both the header and the button text. A call with one string and an int binds
    /// here, because an int does not convert to string. The steps built with this form end on other
    /// conditions, such as mission progress or an opened menu card.
    /// </summary>
    public ITutorialStepExtra MakePopupExtra(
        TutorialPopupPositioner.TutorialPopupPlacment placement, 
        string tutorialText, 
        int callPriority = 0) {
        
        return new TutorialPopupExtra(
            creator, 
            positioner.GetPopupVerticalPlacementPercentage(placement), 
            callPriority, 
            null,
            tutorialText, 
            null);
    }
}
