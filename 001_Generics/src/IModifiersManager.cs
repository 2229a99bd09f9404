using System;

public interface IModifiersManager
{
    IObservable<Modifier> ModifierAddStream { get; }
    IObservable<Modifier> ModifierRemoveStream { get; }
    /// <summary>
    /// When startModifierInManager is left out, it is false.
    /// </summary>
    void AddModifier(Modifier modifier, InGameEvent inGameEvent, bool startModifierInManager = false);
    bool IsModifierActive(Type modifierType);
}
