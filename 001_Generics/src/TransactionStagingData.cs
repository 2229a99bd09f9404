using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ids of real-money transactions paid but not yet claimed.
/// </summary>
[Serializable]
public class TransactionStagingData
{
    [SerializeField]
    private List<string> stagedTransactionIds;

    public TransactionStagingData(List<string> stagedTransactionIds)
    {
        this.stagedTransactionIds = stagedTransactionIds;
    }

    public List<string> StagedTransactionIds => stagedTransactionIds;
}
