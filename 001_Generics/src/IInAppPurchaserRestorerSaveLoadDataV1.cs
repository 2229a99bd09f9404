using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ids of the products the store has restored.
/// </summary>
[Serializable]
public class IInAppPurchaserRestorerSaveLoadDataV1
{
    [SerializeField]
    private List<string> restoredProductIds;

    public IInAppPurchaserRestorerSaveLoadDataV1(List<string> restoredProductIds)
    {
        this.restoredProductIds = restoredProductIds;
    }

    public List<string> RestoredProductIds => restoredProductIds;
}
