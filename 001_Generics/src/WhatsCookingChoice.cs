/// <summary>
/// Values follow declaration order from Free = 0. Reordering the members changes any stored or cast
/// ints.
/// </summary>
public enum WhatsCookingChoice
{
    Free,
    Stars,
    Accept,
    KitchenNinja
}
