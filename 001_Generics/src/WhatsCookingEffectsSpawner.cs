/// <summary>
/// Effects spawner that accepts only the WhatsCooking in-game event.
/// </summary>
public class WhatsCookingEffectsSpawner : EventEffectsSpawner
{
    public override bool DoesWorkForEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.WhatsCooking;
    }
}
