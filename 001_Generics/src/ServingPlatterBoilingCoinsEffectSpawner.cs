/*
 * For boiling coins modifiers, bursts coins from the serving platter's position, read from the
 * injected manager when the effect triggers.
 */
using UnityEngine;
using Zenject;

public class ServingPlatterBoilingCoinsEffectSpawner : EffectSpawner
{
    [Header("References")]
    [SerializeField] private BoilingCoinsBurstEffect burstEffect = default;
    [SerializeField] private IServingPlatterManager servingPlatterManager = default;

    /// <summary>
    /// Left at 0, so any modifier Value of 0 or more resizes the HUD icon.
    /// </summary>
    int hudIconResizeMinimalValue = default;

    [Inject]
    public void ConstructWithInjection(IServingPlatterManager servingPlatterManager)
    {
        this.servingPlatterManager = servingPlatterManager;
    }

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.BoilingCoins;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        var resizeHudIcon = modifier.Value >= hudIconResizeMinimalValue;
        burstEffect.SpawnCoinsBurst(servingPlatterManager.CurrentPlatterPosition, modifier, resizeHudIcon);
    }
}
