/// <summary>
/// Whether focus targets a whole section or a single cell.
/// </summary>
public enum FocusableElementType
{
    Section,
    Cell
}
