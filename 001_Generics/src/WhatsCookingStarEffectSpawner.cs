/*
 * Spawns a star burst for star-reward modifiers, timed to the end of the WhatsCooking animation.
 */
using UniRx;
using Zenject;
using UnityEngine;

public class WhatsCookingStarEffectSpawner: EffectSpawner
{
    [Header("References")]
    [SerializeField]
    private StarsBurstEffect burstEffect;

    private IWhatsCookingManager whatsCookingManager;

    [Inject]
    public void ConstructWithInjection(IWhatsCookingManager whatsCookingManager)
    {
        this.whatsCookingManager = whatsCookingManager;
    }

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.StarsReward;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        // First takes only the next animation finish, so each trigger spawns one star at this
        // spawner's position and the subscription then ends.
        whatsCookingManager.AnimationFinishStream.First().Subscribe(_ =>
        {
            burstEffect.SpawnStar(transform.position, modifier, true);
        });
    }
}
