/*
 * Single-method contract that pairs a Modifier with an InGameEvent to bind an effects spawner.
 */
using SpawnableEffects;

public interface IEffectsManager
{
    void BindModifierEffectsSpawner(Modifier modifier, InGameEvent inGameEvent);
}
