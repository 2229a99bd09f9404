using Zenject;

/// <summary>
/// Tutorial transaction over condition factory.
/// </summary>
public class TutorialTransactionOverConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialTransactionOverConditionCreator creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialTransactionOverConditionFactory"/> class.
    /// </summary>
    /// <param name="transactionHandler">Transaction handler.</param>
    public TutorialTransactionOverConditionFactory(ITransactionHandler transactionHandler)
    {
        // This constructor has no Inject attribute; the transaction handler reaches only the
        // shared creator.
        this.creator = new TutorialTransactionOverConditionCreator(transactionHandler);
    }

    /// <summary>
    /// Makes the transaction over condition.
    /// </summary>
    /// <returns>The transaction over condition.</returns>
    public ITutorialStepCondition MakeTransactionOverCondition() {
        return new TutorialDefaultCondition(this.creator);
    }
}
