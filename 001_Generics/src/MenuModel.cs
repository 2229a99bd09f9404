/// <summary>
/// The menu's fixed layout: one card per tab bar item, the ids running from 0.
/// </summary>
public class MenuModel
{
    public int NumberOfCards { get { return 5; } }
}
