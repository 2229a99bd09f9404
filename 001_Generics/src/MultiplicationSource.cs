/// <summary>
/// Animal is the first member, so it is the default value.
/// </summary>
public enum MultiplicationSource
{
    Animal,
    Cloche,
    CookiesOfFortune,
    Glove,
    Hat,
    KitchenUp,
    Knife,
    Microwave,
    Mission,
    Phone,
    Recipe,
    Restoration,
    WhatsCooking
}
