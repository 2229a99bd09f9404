/*
 * Wraps one PaletteColorData for a single palette slot.
 */
using UnityEngine;

public class PaletteItemViewModel 
{
    public PaletteColorData ColorData {get; private set;}

    public PaletteItemViewModel(PaletteColorData colorData)
    {
        ColorData = colorData;
    }
}
