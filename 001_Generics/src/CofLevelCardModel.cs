/// <summary>
/// Holds a card's level and display state, set only by the constructor.
/// </summary>
public class CofLevelCardModel
{
    public int Level { get; private set; }
    public CofLevelCardState State { get; private set; }

    public CofLevelCardModel(int level, CofLevelCardState state)
    {
        Level = level;
        State = state;
    }
}
