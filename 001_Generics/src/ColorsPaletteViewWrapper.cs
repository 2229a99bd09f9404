/*
 * Closes the generic colors palette over concrete types so Unity can attach it as a component.
 */
using UnityEngine;

public class ColorsPaletteViewWrapper : ColorsPaletteView<ColorsPaletteViewModel, PaletteItemView>
{
}
