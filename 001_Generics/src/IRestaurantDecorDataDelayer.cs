/// <summary>
/// DecorationUnlockedStream is inherited from IRestaurantDecorDataUnlockable.
/// </summary>
public interface IRestaurantDecorDataDelayer : IRestaurantDecorDataUnlockable
{
    void Initialize();
    void ForceShowingDecoration(int id);
    void ShowNextDecoration();
}
