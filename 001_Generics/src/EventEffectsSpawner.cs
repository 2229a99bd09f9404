/*
 * Base for per-event spawner groups, which hand a modifier to the first of their effect spawners
 * that accepts it.
 */
using UnityEngine;
using Zenject;

public abstract class EventEffectsSpawner : MonoBehaviour
{
    [SerializeField] protected EffectSpawner[] effectSpawners = default;

    public abstract bool DoesWorkForEvent(InGameEvent inGameEvent);

    public void BindModifierToEffect(Modifier modifier)
    {
        foreach (EffectSpawner spawner in effectSpawners)
        {
            if (spawner.DoesWorkForModifier(modifier))
            {
                spawner.SpawnEffectForModifier(modifier);
                return;
            }
        }
        // When no effect fits, the modifier is started directly so that it still applies.
        modifier.StartUsingModifier();
        return;
    }
}
