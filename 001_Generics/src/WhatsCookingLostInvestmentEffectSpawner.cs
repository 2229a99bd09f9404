/*
 * For investment loss modifiers, waits for the next WhatCookingFinishStream event, then shows the
 * lost-investment icon with the best investment's icon, which also starts the modifier.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class WhatsCookingLostInvestmentEffectSpawner : EffectSpawner
{
    [Header("References")]
    [SerializeField] private InvestmentLostEffect investmentLostEffect = default;

    private IWhatsCookingManager whatsCookingManager = default;
    private IInvestmentsManager investmentsManager = default;

    private IDisposable whatsCookingCloseSubscription = default;

    [Inject]
    public void ConstructWithInjection(IWhatsCookingManager whatsCookingManager, IInvestmentsManager investmentsManager)
    {
        this.whatsCookingManager = whatsCookingManager;
        this.investmentsManager = investmentsManager;
    }

    public override bool DoesWorkForModifier(Modifier modifier)
    {
        return modifier.ModifierType == ModifierType.InvestmentLoss;
    }

    protected override void TriggerEffect(Modifier modifier)
    {
        whatsCookingCloseSubscription = whatsCookingManager.WhatCookingFinishStream.Subscribe(_ =>
        {
            // Disposing on the first event makes the effect run once per trigger.
            whatsCookingCloseSubscription.Dispose();
            // Read when the event arrives, not when the effect was triggered, so it reflects the
            // investments at that moment.
            Sprite iconSprite = investmentsManager.InvestmentsDataSource.BestInvestmentIcon();
            investmentLostEffect.SpawnEffect(modifier, iconSprite);
        });
    }
}
