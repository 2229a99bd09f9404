using Zenject;

/// <summary>
/// Tutorial customize chef close condition factory.
/// </summary>
public class TutorialCustomizeChefCloseConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The customize chef close condition creator.
    /// </summary>
    private TutorialCustomizeChefCloseConditionCreator customizeChefCloseConditionCreator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialCustomizeChefCloseConditionFactory"/> class.
    /// </summary>
    /// <param name="guiController">GUI controller.</param>
    [Inject]
    public TutorialCustomizeChefCloseConditionFactory(IGuiController guiController)
    {
        // One creator is shared by every condition built here; the condition itself carries no
        // data, and what happens depends on the creator's handler.
        this.customizeChefCloseConditionCreator = new TutorialCustomizeChefCloseConditionCreator(guiController);
    }

    /// <summary>
    /// Makes the customize chef close condition.
    /// </summary>
    /// <returns>The customize chef close condition.</returns>
    public ITutorialStepCondition MakeCustomizeChefCloseCondition() {
        return new TutorialDefaultCondition(this.customizeChefCloseConditionCreator);
    }
}
