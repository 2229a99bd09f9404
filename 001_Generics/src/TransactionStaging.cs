using System;
using System.Collections.Generic;
using UniRx;

public class TransactionStaging : ITransactionStaging
{
    private readonly List<string> stagedTransactionIds = new List<string>();
    private readonly Subject<string> unclaimedTransactionsSubject = new Subject<string>();

    public IObservable<string> UnclaimedTransactionsStream => unclaimedTransactionsSubject.AsObservable();

    public void StageTransaction(string transactionId)
    {
        // Duplicates are kept, and Remove below drops only one occurrence per call.
        stagedTransactionIds.Add(transactionId);
    }

    public void UnstageTransaction(string transactionId)
    {
        stagedTransactionIds.Remove(transactionId);
    }

    /// <summary>
    /// A null save means nothing is staged.
    /// </summary>
    public void LoadTransactionStaging(TransactionStagingData data)
    {
        if (data == null || data.StagedTransactionIds == null)
            return;

        // Loaded ids are appended to any already staged.
        stagedTransactionIds.AddRange(data.StagedTransactionIds);
        // A Subject does not replay, so only subscribers present during the load see these
        // unclaimed ids.
        foreach (var transactionId in data.StagedTransactionIds)
            unclaimedTransactionsSubject.OnNext(transactionId);
    }

    public TransactionStagingData CreateSaveTransactionStaging()
    {
        // Copies the list so the save does not change as staging goes on.
        return new TransactionStagingData(new List<string>(stagedTransactionIds));
    }
}
