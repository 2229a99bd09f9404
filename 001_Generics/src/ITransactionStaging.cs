using System;

/// <summary>
/// Keeps paid real-money transactions until they are claimed, across sessions.
/// </summary>
public interface ITransactionStaging
{
    /// <summary>
    /// Emits, on load, each transaction staged in an earlier session and never claimed.
    /// </summary>
    IObservable<string> UnclaimedTransactionsStream { get; }

    void StageTransaction(string transactionId);

    void UnstageTransaction(string transactionId);

    void LoadTransactionStaging(TransactionStagingData data);

    TransactionStagingData CreateSaveTransactionStaging();
}
