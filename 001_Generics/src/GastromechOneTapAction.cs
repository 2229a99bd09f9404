/// <summary>
/// The action a single tap on the Gastromech triggers.
/// </summary>
public enum GastromechOneTapAction
{
    HologramAction,
    HackAction,
    ZapAction,
    GiveFoodAction
}
