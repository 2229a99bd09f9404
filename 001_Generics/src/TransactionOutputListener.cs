using System;
using UniRx;

/// <summary>
/// Filters the handler's resolved transactions by transaction (price) id.
/// </summary>
public static class TransactionOutputListener
{
    public static IObservable<ITransactionOutput> TransactionFinalized(ITransactionHandler transactionHandler, string transactionId)
    {
        // Passes every match, successful or failed, and does not stop after the first one.
        return transactionHandler.ResolvedTransactionsStream.Where(x => x.TransactionId == transactionId);
    }

    public static IObservable<ITransactionOutput> TransactionSucceed(ITransactionHandler transactionHandler, string transactionId)
    {
        // Failures are dropped here, so subscribers only ever see successful outcomes for this id.
        return TransactionFinalized(transactionHandler, transactionId).Where(x => x.Succeed);
    }
}
