/// <summary>
/// Kind of Ckg object; the claim stream reports it to the event manager.
/// </summary>
public enum CkgType
{
    Hat,
    Knife,
    Glove,
    Pet,
    RecipeOnline,
    RecipeOffline,
    RecipeOnlineTotal
}
