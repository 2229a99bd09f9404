/*
 * For boiling coins modifiers on a phone call, bursts coins from this spawner's own position and
 * always resizes the HUD coin icon.
 */
using UnityEngine;

public class PhoneCallBoilingCoinsEffectSpawner : EffectSpawner
{
    [SerializeField] private BoilingCoinsBurstEffect burstEffect = default;

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.BoilingCoins;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        burstEffect.SpawnCoinsBurst(transform.position, modifier, true);
    }
}
