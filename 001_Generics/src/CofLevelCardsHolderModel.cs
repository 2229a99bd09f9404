/// <summary>
/// Holds the Cof level the card holder starts from, set once.
/// </summary>
public class CofLevelCardsHolderModel
{
    public CofLevelCardsHolderModel(int currentLevel)
    {
        CurrentLevel = currentLevel;
    }

    public int CurrentLevel { get; private set; }
}
