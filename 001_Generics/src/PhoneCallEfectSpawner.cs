/// <summary>
/// Event group that handles only the phone event.
/// </summary>
public class PhoneCallEfectSpawner : EventEffectsSpawner
{
    public override bool DoesWorkForEvent(InGameEvent inGameEvent)
    {
        return inGameEvent == InGameEvent.Phone;
    }
}
