/*
 * Holds the ordered colors offered for one item and turns list positions into palette item view
 * models. Lookups match by Id and return -1 when nothing matches, as List.FindIndex does.
 */
using System.Collections.Generic;
using UnityEngine;

public class ColorsPaletteViewModel
{
    public int ColorsCount => paletteColorsData.Count;
    /// <summary>
    /// Fixed number of slots the view builds, so the middle slot is 6.
    /// </summary>
    public int PaletteSize => 13;

    private List<PaletteColorData> paletteColorsData;

    public ColorsPaletteViewModel(List<PaletteColorData> paletteColorsData)
    {
        this.paletteColorsData = paletteColorsData;
    }

    public PaletteItemViewModel CreateViewModelForPaletteItem(int index)
    {
        return new PaletteItemViewModel(paletteColorsData[index]);
    }

    public int GetColorDataIndex(PaletteColorData currentColorData)
    {
        return paletteColorsData.FindIndex(x => currentColorData.Id == x.Id);
    }

    public int GetColorDataIndex(string colorId)
    {
        return paletteColorsData.FindIndex(x => colorId == x.Id);
    }
}
