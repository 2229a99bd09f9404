public interface ITransactionOutput
{
    string TransactionId { get; }

    bool Succeed { get; }
}
