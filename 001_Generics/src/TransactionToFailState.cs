/// <summary>
/// First failure stage: the processor refused the payment; TransactionFailedState follows once its
/// popup (if any) closes.
/// </summary>
public class TransactionToFailState : ITransactionState
{
    public TransactionToFailState(TransactionFailReason failReason)
    {
        FailReason = failReason;
    }

    public TransactionFailReason FailReason { get; private set; }
}
