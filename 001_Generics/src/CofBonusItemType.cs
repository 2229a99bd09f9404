/// <summary>
/// What a Cof bonus item grants; anything not an investment or puzzle is Other.
/// </summary>
public enum CofBonusItemType
{
    Other,
    Investment,
    Puzzle
}
