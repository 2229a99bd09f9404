/*
 * Event group that handles only the serving platter event.
 */
using Zenject;

public class ServingPlatterEffectsSpawner : EventEffectsSpawner
{
    public override bool DoesWorkForEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.ServingPlatter;
    }
}
