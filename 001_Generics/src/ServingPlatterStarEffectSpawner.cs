/*
 * For stars reward modifiers, launches one star from the serving platter's current position, read
 * when the effect triggers. SpawnStar's default resizes the HUD star icon.
 */
using UnityEngine;
using Zenject;

public class ServingPlatterStarEffectSpawner : EffectSpawner
{
    [Header("References")]
    [SerializeField] private StarsBurstEffect burstEffect = default;
    [SerializeField] private IServingPlatterManager servingPlatterManager = default;

    [Inject]
    public void ConstructWithInjection(IServingPlatterManager servingPlatterManager)
    {
        this.servingPlatterManager = servingPlatterManager;
    }

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.StarsReward;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        burstEffect.SpawnStar(servingPlatterManager.CurrentPlatterPosition, modifier);
    }
}
