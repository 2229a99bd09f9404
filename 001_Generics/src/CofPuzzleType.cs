/// <summary>
/// Kind of Cof puzzle, reported to the event manager on unlock.
/// </summary>
public enum CofPuzzleType
{
    Pet,
    Region
}
