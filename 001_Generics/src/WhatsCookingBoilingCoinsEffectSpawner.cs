/*
 * For boiling coins modifiers, waits for the first AnimationFinishStream event and then bursts
 * coins from this spawner's position.
 */
using System;
using System.Linq;
using UniRx;
using UnityEngine;
using Zenject;

public class WhatsCookingBoilingCoinsEffectSpawner : EffectSpawner
{
    [Header("References")]
    [SerializeField] private BoilingCoinsBurstEffect burstEffect = default;

    private IWhatsCookingManager whatsCookingManager = default;

    /// <summary>
    /// Values at or above this resize the HUD icon: 300 resizes and 299 does not.
    /// </summary>
    int hudIconResizeMinimalValue = 300;

    [Inject]
    public void ConstructWithInjection(IWhatsCookingManager whatsCookingManager)
    {
        this.whatsCookingManager = whatsCookingManager;
    }

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.BoilingCoins;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        // The resize is decided at trigger time, while the burst itself waits; First() ends the
        // subscription after one event.
        var shouldResizeHudIcon = modifier.Value >= hudIconResizeMinimalValue;
        whatsCookingManager.AnimationFinishStream.First().Subscribe(_ =>
        {
            burstEffect.SpawnCoinsBurst(transform.position, modifier, shouldResizeHudIcon);
        });
    }
}
