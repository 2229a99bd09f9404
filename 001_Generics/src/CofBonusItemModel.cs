/*
 * Data for one bonus item: reward name, icon, value text, description and type, all set in the
 * constructor and read-only from outside.
 */
using UnityEngine;

public class CofBonusItemModel {
    public CofBonusItemModel(string rewardTypeName, Sprite icon, string valueString, CofBonusItemType itemType, string description) {
        RewardTypeName = rewardTypeName;
        Icon = icon;
        ValueString = valueString;
        Description = description;
        ItemType = itemType;
    }

    public string RewardTypeName { get; private set; }

    public Sprite Icon { get; private set; }

    public string ValueString { get; private set; }

    public string Description { get; private set; }

    public CofBonusItemType ItemType { get; private set; }
}
