/// <summary>
/// Paid, waiting for the claim; the transaction succeeds once its popup (if any) closes.
/// </summary>
public class TransactionToClaimState : ITransactionState
{
}
