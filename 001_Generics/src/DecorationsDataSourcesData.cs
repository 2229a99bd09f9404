/*
 * Holds serializable save records for decorations. There is one record per placed decoration (its
 * id and visibility), a per-country record, and a shared record that keeps only the placement map.
 * The per-country record adds the claimable id lists and the restoration data source snapshot.
 * Every constructor stores the given dictionary and lists by reference, so later changes by the
 * caller show up in the record.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class DecorationContainerSaveLoadDataV1
{
    /// <summary>
    /// Both values are fixed at construction; the setters are private, so the record is read-only
    /// to other code.
    /// </summary>
    public DecorationContainerSaveLoadDataV1(int decorationId, bool isVisible)
    {
        DecorationId = decorationId;
        IsVisible = isVisible;
    }

    public int DecorationId { get; private set; }
    public bool IsVisible { get; private set; }
}


[System.Serializable]
public class DecorationsCountrySaveLoadDataV1
{
    [SerializeField]
    private Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> currentDecorations;

    [SerializeField]
    private List<int> claimableCheferyDecorationsIds;

    [SerializeField]
    private List<int> claimableCofDecorationsIds;

    [SerializeField]
    private RestorationItemsDataSourceSaveLoadData restorationDecorationsDataSourceSaveLoadData;

    /// <summary>
    /// The parameter order differs from the field order: the restoration snapshot comes third and
    /// the Cof id list last, so positional callers must follow this order.
    /// </summary>
    public DecorationsCountrySaveLoadDataV1(
        Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> currentDecorations,
        List<int> claimableCheferyDecorationsIds,
        RestorationItemsDataSourceSaveLoadData restorationDecorationsDataSourceSaveLoadData,
        List<int> claimableCofDecorationsIds)
    {
        this.currentDecorations = currentDecorations;
        this.claimableCheferyDecorationsIds = claimableCheferyDecorationsIds;
        this.restorationDecorationsDataSourceSaveLoadData = restorationDecorationsDataSourceSaveLoadData;
        this.claimableCofDecorationsIds = claimableCofDecorationsIds;
    }

    public Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> CurrentDecorations { get { return currentDecorations; } }
    public List<int> ClaimableCheferyDecorationsIds { get { return claimableCheferyDecorationsIds; } }
    public List<int> ClaimableCofDecorationsIds { get { return claimableCofDecorationsIds; } }
    public RestorationItemsDataSourceSaveLoadData RestorationDecorationsDataSourceSaveLoadData { get { return restorationDecorationsDataSourceSaveLoadData; } }
}

/// <summary>
/// Only the placement map is kept here, with no claimable lists or restoration snapshot.
/// </summary>
[System.Serializable]
public class DecorationsSharedSaveLoadDataV1
{
    [SerializeField]
    private Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> currentDecorations;

    public DecorationsSharedSaveLoadDataV1(Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> currentDecorations)
    {
        this.currentDecorations = currentDecorations;
    }

    public Dictionary<DecorationPlacement, DecorationContainerSaveLoadDataV1> CurrentDecorations { get { return currentDecorations; } }
}
