using Zenject;

/// <summary>
/// Tutorial input on blocker condition factory.
/// </summary>
public class TutorialInputOnBlockerConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The screen blocker.
    /// </summary>
    private IScreenBlocker screenBlocker;

    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialInputOnBlockerConditionCreator creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialInputOnBlockerConditionFactory"/> class.
    /// </summary>
    /// <param name="screenBlocker">Screen blocker.</param>
    [Inject]
    public TutorialInputOnBlockerConditionFactory(IScreenBlocker screenBlocker) {
        // The screen blocker goes only to the creator; the factory does not keep its own copy.
        this.creator = new TutorialInputOnBlockerConditionCreator(screenBlocker);
    }

    /// <summary>
    /// Makes the input on blocker condition.
    /// </summary>
    /// <returns>The input on blocker condition.</returns>
    public ITutorialStepCondition MakeInputOnBlockerCondition() {
        // Built as an empty condition; the handler behind the creator decides when it is
        // satisfied.
        return new TutorialEmptyCondition(this.creator);
    }
}
