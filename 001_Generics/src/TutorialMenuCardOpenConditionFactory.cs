using Zenject;

/// <summary>
/// Tutorial menu card open condition factory.
/// </summary>
public class TutorialMenuCardOpenConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialMenuCardOpenConditionCreator creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialMenuCardOpenConditionFactory"/> class.
    /// </summary>
    /// <param name="guiController">GUI controller.</param>
    [Inject]
    public TutorialMenuCardOpenConditionFactory(IGuiController guiController)
    {
        // The creator is made once and shared by every menu card condition this factory returns.
        this.creator = new TutorialMenuCardOpenConditionCreator(guiController);
    }

    /// <summary>
    /// Makes the menu card open condition.
    /// </summary>
    /// <returns>The menu card open condition.</returns>
    /// <param name="tutorialMenuCard">Tutorial menu card.</param>
    public ITutorialStepCondition MakeMenuCardOpenCondition(TutorialMenuCard tutorialMenuCard) {
        // The card enum is cast to int to match the identifier type the condition stores.
        return new TutorialMenuCardOpenCondition(this.creator, (int)tutorialMenuCard);
    }
}
