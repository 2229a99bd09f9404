/*
 * For stars reward modifiers on a phone call, launches one star from this spawner's position;
 * SpawnStar's default resizes the HUD star icon.
 */
using UnityEngine;

public class PhoneCallStarsRewardEffectSpawner : EffectSpawner
{
    [SerializeField] private StarsBurstEffect burstEffect = default;

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.StarsReward;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        burstEffect.SpawnStar(transform.position, modifier);
    }
}
