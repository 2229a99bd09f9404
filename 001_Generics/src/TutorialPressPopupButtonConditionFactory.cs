using Zenject;

/// <summary>
/// Tutorial press popup button condition factory.
/// </summary>
public class TutorialPressPopupButtonConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialPressPopupButtonConditionCreator creator;

    /// <summary>
    /// Constructs this instance.
    /// </summary>
    /// <param name="view">Popup view.</param>
    [Inject]
    void ConstructWithInjection(TutorialPopupView view) {
        // Set by injection rather than the constructor, so calling Make before injection passes a
        // null creator.
        this.creator = new TutorialPressPopupButtonConditionCreator(view);
    }

    /// <summary>
    /// Makes the press popup button condition.
    /// </summary>
    /// <returns>The press popup button condition.</returns>
    public ITutorialStepCondition MakePressPopupButtonCondition() {
        return new TutorialDefaultCondition(this.creator);
    }
}
