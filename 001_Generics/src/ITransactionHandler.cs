using System;

public interface ITransactionHandler
{
    /// <summary>
    /// Emits every finished transaction, succeeded or failed; TransactionId is the price id.
    /// </summary>
    IObservable<ITransactionOutput> ResolvedTransactionsStream { get; }

    bool ProcessingInProgress { get; }

    void MakeTransaction(ITransactionItemData transactionItemData);
}
