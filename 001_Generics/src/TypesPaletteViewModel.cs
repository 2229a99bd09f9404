/*
 * Ordered type previews for one gender and preview part, as supplied by the canvas view model.
 * Positions become TypeItemViewModels, and id lookups return -1 when nothing matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class TypesPaletteViewModel
{
    public int TypesCount => typesData.Count;
    /// <summary>
    /// Fixed slot count, so the middle slot is 3.
    /// </summary>
    public int PaletteSize => 7;

    private List<TypeImagePreviewData> typesData;

    public TypesPaletteViewModel(List<TypeImagePreviewData> typesData)
    {
        this.typesData = typesData;
    }

    public TypeItemViewModel CreateViewModelForTypeItem(int index)
    {
        return new TypeItemViewModel(typesData[index]);
    }

    public int GetTypeDataIndex(TypeImagePreviewData typeData)
    {
        return typesData.FindIndex(x => typeData.Id == x.Id);
    }

    public int GetTypeDataIndex(string typeId)
    {
        return typesData.FindIndex(x => typeId == x.Id);
    }
}
