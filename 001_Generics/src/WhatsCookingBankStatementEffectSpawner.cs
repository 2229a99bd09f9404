/*
 * For negative price modifiers, waits for the next WhatCookingFinishStream event and then plays
 * the coins-lost effect at the HUD coin icon, which also starts the modifier.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class WhatsCookingBankStatementEffectSpawner : EffectSpawner
{
    [Header("References")]
    [SerializeField] private CoinsLostEffect burstEffect = default;
    [SerializeField] private IWhatsCookingManager whatsCookingManager = default;

    private IDisposable whatsCookingCloseSubscription = default;

    private GameObject hudCoinIcon = default;

    [Inject]
    public void ConstructWithInjection(IWhatsCookingManager whatsCookingManager)
    {
        this.whatsCookingManager = whatsCookingManager;
    }

    private void Awake()
    {
        // Looked up by tag in Awake; GetTargetPosition reads its world position on each call.
        hudCoinIcon = GameObject.FindGameObjectWithTag("HudCoin");
    }

    private Vector2 GetTargetPosition()
    {
        return hudCoinIcon.transform.position;
    }

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.Price && modifier.IsNegative;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        var position = GetTargetPosition();
        whatsCookingCloseSubscription = whatsCookingManager.WhatCookingFinishStream.Subscribe(_ =>
        {
            // Disposed inside the handler, so only the first finish event after triggering spawns
            // the effect.
            whatsCookingCloseSubscription.Dispose();
            burstEffect.SpawnCoinsRain(GetTargetPosition(), modifier);
        });
    }
}
