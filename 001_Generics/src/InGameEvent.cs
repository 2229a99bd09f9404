/// <summary>
/// None is the first member, so it is the default value.
/// </summary>
public enum InGameEvent
{
    None,
    ServingPlatter,
    Missions,
    KitchenUps,
    WhatsCooking,
    WhatsCookingTutorial,
    Phone,
    Microwave,
    CookiesOfFortune
}
