/*
 * Result of PurchasableData.GetPurchasableModel, holding localized text, the loaded icon and its
 * path, the parsed type, the modifier rules and an in-app price. Every property is set in the
 * constructor and only read afterwards.
 */
using UnityEngine;

public class PurchasableModel {
    private readonly PurchasableData purchasable;

    public PurchasableModel(string name, string description, Sprite icon, string iconPath, PurchasableType purchasableType, ModifierRules modifierRules, InAppPrice price) {
        Name = name;
        Description = description;
        Icon = icon;
        IconPath = iconPath;
        PurchasableType = purchasableType;
        ModifierRules = modifierRules;
        Price = price;
    }

    public string Name { get; private set;}
    public string Description { get; private set;}
    public Sprite Icon { get; private set;}
    public string IconPath { get; private set; }
    public PurchasableType PurchasableType { get; private set; }
    public ModifierRules ModifierRules { get; private set; }
    public InAppPrice Price { get; private set;}
}
