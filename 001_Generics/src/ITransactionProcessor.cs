using System;

/// <summary>
/// Pays one price; emits one state: TransactionToClaimState when paid, else TransactionToFailState.
/// </summary>
public interface ITransactionProcessor
{
    IObservable<ITransactionState> Process(ITransactionItemData transactionItemData);
}
