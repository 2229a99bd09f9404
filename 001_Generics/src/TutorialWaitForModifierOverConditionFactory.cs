using Zenject;

/// <summary>
/// Tutorial wait for modifier over condition factory.
/// </summary>
public class TutorialWaitForModifierOverConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialWaitForModifierOverCreatorCondition creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialWaitForModifierOverConditionFactory"/> class.
    /// </summary>
    /// <param name="modifiersManager">Modifiers manager.</param>
    public TutorialWaitForModifierOverConditionFactory(IModifiersManager modifiersManager)
    {
        // The modifiers manager is wrapped once in a creator shared by all conditions built here.
        this.creator = new TutorialWaitForModifierOverCreatorCondition(modifiersManager);
    }

    /// <summary>
    /// Makes the slice and dice over condition.
    /// </summary>
    /// <returns>The slice and dice over condition.</returns>
    public ITutorialStepCondition MakeSliceAndDiceOverCondition() {
        // The modifier is identified by type, so the condition waits for the SliceAndDice modifier
        // to be over.
        return new TutorialWaitForModifierOverCondition(this.creator, typeof(SliceAndDice));
    }
}
