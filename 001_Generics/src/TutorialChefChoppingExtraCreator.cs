/*
 * Builds tutorial extra handlers that show the chef's chopping pointer and later hide the chef,
 * pairing each pointer observable with the step extra's show or hide priority.
 */
using UniRx;
using System;

public class TutorialChefChoppingExtraCreator: ITutorialStepExtraCreator
{
    private readonly TutorialChefPointerAPI tutorialChefPointerAPI;

    public TutorialChefChoppingExtraCreator(TutorialChefPointerAPI tutorialChefPointerApi)
    {
        tutorialChefPointerAPI = tutorialChefPointerApi;
    }

    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        IObservable<Unit> show = tutorialChefPointerAPI.ShowChopping();
        return new TutorialExtraHandler(show, extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        // Hiding goes through HideChef, the general chef hide, rather than a chopping-specific
        // call.
        IObservable<Unit> hide = tutorialChefPointerAPI.HideChef();
        return new TutorialExtraHandler(hide, extra.HidePriority);
    }
}
