/*
 * Base for effects chosen per modifier: each subclass says which modifiers it accepts and how its
 * effect plays.
 */
using UnityEngine;
using Zenject;

public abstract class EffectSpawner : MonoBehaviour
{
    public abstract bool DoesWorkForModifier(Modifier modifier);

    protected abstract void TriggerEffect(Modifier modifier);

    public void SpawnEffectForModifier(Modifier modifier)
    {
        // The check only logs an error; TriggerEffect runs either way.
        if (!DoesWorkForModifier(modifier))
        {
            Debug.LogError("Trying to spawn burst coins for modifier that is not supported by it.");
        }
        TriggerEffect(modifier);
    }
}
