/*
 * Read-only view of one kitchen upgrade with localized text and a resolved price. It orders itself
 * by ModifierRules.Value so that collections of models can be sorted.
 */
using System;

public class KitchenUpModel : IComparable<KitchenUpModel> {
    public KitchenUpModel(KitchenUpType type, string name, string description, string iconPath, BasePrice price, ModifierRules modifierRules, bool available) {
        Type = type;
        Name = name;
        Description = description;
        IconPath = iconPath;
        Price = price;
        ModifierRules = modifierRules;
        Available = available;
    }

    public KitchenUpType Type { get; private set;}

    public string Name { get; private set;}
    public string Description { get; private set;}
    public string IconPath { get; private set;}
    public BasePrice Price { get; private set;}
    public ModifierRules ModifierRules { get; private set; }
    public bool Available { get; private set; }

    /// <summary>
    /// Orders ascending by ModifierRules.Value. A null other, or a null ModifierRules on either
    /// side, throws NullReferenceException.
    /// </summary>
    public int CompareTo(KitchenUpModel other) {
        return ModifierRules.Value.CompareTo(other.ModifierRules.Value);
    }
}
