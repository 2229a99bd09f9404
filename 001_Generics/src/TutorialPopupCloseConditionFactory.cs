using Zenject;

/// <summary>
/// Tutorial popup close condition factory.
/// </summary>
public class TutorialPopupCloseConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The popups manager.
    /// </summary>
    private IPopupsManager popupsManager;

    /// <summary>
    /// The close popup creator.
    /// </summary>
    private TutorialPopupCloseConditionCreator closePopupCreator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialPopupCloseConditionFactory"/> class.
    /// </summary>
    /// <param name="popupsManager">Popups manager.</param>
    [Inject]
    public TutorialPopupCloseConditionFactory(IPopupsManager popupsManager) {
        // This creator needs no dependencies; the popup to watch is supplied to each condition
        // instead.
        this.closePopupCreator = new TutorialPopupCloseConditionCreator();
        this.popupsManager = popupsManager;
    }

    /// <summary>
    /// Makes the mission close codnition.
    /// </summary>
    /// <returns>The mission close codnition.</returns>
    public ITutorialStepCondition MakeMissionCloseCodnition() {
        // The view model is read when this method runs, so calling it early captures whatever
        // instance is current at that time.
        return new TutorialPopupCloseCondition(this.closePopupCreator, this.popupsManager.BeforeRestorationMissionPopupViewModel);
    }

    /// <summary>
    /// Makes the decoration close codnition.
    /// </summary>
    /// <returns>The decoration close codnition.</returns>
    public ITutorialStepCondition MakeDecorationCloseCodnition() {
        return new TutorialPopupCloseCondition(this.closePopupCreator, this.popupsManager.RestaurantDecorUnlockedPopupViewModel);
    }

    /// <summary>
    /// Makes the restaurant view close condition.
    /// </summary>
    /// <returns>The restaurant view close condition.</returns>
    public ITutorialStepCondition MakeRestaurantViewCloseCondition() {
        return new TutorialPopupCloseCondition(this.closePopupCreator, this.popupsManager.RestaurantViewPopupViewModel);
    }
}
