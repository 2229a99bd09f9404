/// <summary>
/// Result of one transaction, fixed at construction and matched to listeners by its id.
/// </summary>
public class TransactionOutput : ITransactionOutput
{
    public TransactionOutput(string transactionId, bool succeed)
    {
        TransactionId = transactionId;
        Succeed = succeed;
    }

    public string TransactionId { get; private set; }
    public bool Succeed { get; private set; }
}
