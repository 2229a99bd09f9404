/// <summary>
/// Holds a tab bar item's id, which only the constructor sets.
/// </summary>
public class TabBarItemModel
{
    public TabBarItemModel(int itemId)
    {
        ItemId = itemId;
    }
    
    public int ItemId { get; private set; }
}
