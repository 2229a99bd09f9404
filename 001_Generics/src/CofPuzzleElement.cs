/// <summary>
/// One puzzle piece: a position array that CofPuzzle reads as [row, column], a sprite path, and an
/// unlock flag that only UnlockPuzzle changes, always to true. Save passes the position and flag
/// into save data.
/// </summary>
public class CofPuzzleElement
{
    public CofPuzzleElement(int[] position, bool isUnlocked, string spritePath)
    {
        Position = position;
        IsUnlocked = isUnlocked;
        SpritePath = spritePath;
    }

    public int[] Position { get; private set; }

    public bool IsUnlocked { get; private set; }

    public string SpritePath { get; private set; }

    public void UnlockPuzzle()
    {
        IsUnlocked = true;
    }

    public CofPuzzleElementSaveLoadData Save()
    {
        return new CofPuzzleElementSaveLoadData(Position, IsUnlocked);
    }
}
