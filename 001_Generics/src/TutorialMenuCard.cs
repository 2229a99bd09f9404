/// <summary>
/// Menu cards the tutorial opens; the value is the card id.
/// </summary>
public enum TutorialMenuCard
{
    Investments,
    Upgrades
}
