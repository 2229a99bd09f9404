/// <summary>
/// Last failure stage; the transaction fails once its popup (if any) closes.
/// </summary>
public class TransactionFailedState : ITransactionState
{
    public TransactionFailedState(TransactionFailReason failReason)
    {
        FailReason = failReason;
    }

    public TransactionFailReason FailReason { get; private set; }
}
