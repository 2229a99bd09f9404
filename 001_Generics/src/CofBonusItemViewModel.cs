/*
 * Wraps a bonus item model and exposes its value string, item type and icon sprite as read-only
 * properties.
 */
using UnityEngine;

public class CofBonusItemViewModel
{
    private readonly CofBonusItemModel model;
    
    public CofBonusItemViewModel(CofBonusItemModel itemModel)
    {
        model = itemModel;
    }

    public string MultiplierString => model.ValueString;
    public CofBonusItemType ItemType => model.ItemType;
    public Sprite Icon => model.Icon;
}
