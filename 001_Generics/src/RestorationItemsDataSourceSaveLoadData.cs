/*
 * Serializable snapshot of restoration progress: the unlocked ids in unlock order, the ids still
 * claimable, and the unspent draw count. RestorationItemsDataSource.Save builds it and Load reads
 * it, adopting both lists directly. The constructor keeps the given list references without
 * copying them.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class RestorationItemsDataSourceSaveLoadData
{
    [SerializeField]
    private List<int> unlockedRestorationDecorationsIds;

    [SerializeField]
    private List<int> claimableRestorationDecorsIds;

    [SerializeField]
    private int availableRestorationItemDraws;

    public RestorationItemsDataSourceSaveLoadData(
        List<int> unlockedRestorationDecorationsIds,
        List<int> claimableRestorationDecorsIds,
        int availableRestorationItemDraws)
    {
        this.unlockedRestorationDecorationsIds = unlockedRestorationDecorationsIds;
        this.claimableRestorationDecorsIds = claimableRestorationDecorsIds;
        this.availableRestorationItemDraws = availableRestorationItemDraws;
    }

    public List<int> UnlockedRestorationDecorationsIds { get { return unlockedRestorationDecorationsIds; } }
    public List<int> ClaimableRestorationDecorsIds { get { return claimableRestorationDecorsIds; } }
    public int AvailableRestorationItemDraws { get { return availableRestorationItemDraws; } }
}
