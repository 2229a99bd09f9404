/// <summary>
/// Names are lowercase; Enum.Parse without ignoreCase matches them only in that case.
/// </summary>
public enum KitchenUpType
{
    paycheck,
    stars,
    constant_investment,
    coffee_boost,
    slice_and_dice,
    horn_of_plenty,
    power_blender,
    vip_breakfast,
    debug_stars,
    debug_coins,
    blender
}
