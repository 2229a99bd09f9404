/*
 * Routes a modifier raised by an in-game event to the first spawner in effectsSpawners that
 * accepts the event, so array order decides which one wins.
 */
using UnityEngine;
using Zenject;

public class EffectsManager : MonoBehaviour, IEffectsManager
{
    [SerializeField] private EventEffectsSpawner[] effectsSpawners = default;

    private IModifiersManager modifiersManager = default;

    [Inject]
    public void ConstructWithInjection(IModifiersManager modifiersManager)
    {
        this.modifiersManager = modifiersManager;
    }

    public void BindModifierEffectsSpawner(Modifier modifier, InGameEvent inGameEvent)
    {
        foreach (EventEffectsSpawner spawner in effectsSpawners)
        {
            if (spawner.DoesWorkForEvent(inGameEvent))
            {
                spawner.BindModifierToEffect(modifier);
                return;
            }
        }
        // No spawner handles the event, so the modifier is started here without any effect.
        modifier.StartUsingModifier();
        return;
    }
}
