/// <summary>
/// A focusable section registers with its own value as id, so FocusMenuItem(Section, s, (int)s)
/// reaches it: Store 0, KitchenUps 1 and Helpers 2 are fixed by those calls.
/// </summary>
public enum FocusableMenuSection
{
    Store = 0,
    KitchenUps = 1,
    Helpers = 2,
    Business,
    Investments,
    Bonuses
}
