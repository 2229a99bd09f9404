/*
 * Closes the generic types palette over concrete types so Unity can attach it as a component.
 */
using UnityEngine;

public class TypesPaletteViewWrapper : TypesPaletteView<TypesPaletteViewModel, TypeItemView>
{
}
