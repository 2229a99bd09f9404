/*
 * Shows the indicator object once the constant investment is bought: it turns on at once if the
 * purchase already exists when injection runs, or else on the first true value from the activation
 * stream, and then that subscription is dropped.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class ConstantInvestmentIndicatorPlayer : MonoBehaviour
{
    [SerializeField] GameObject indicator;
    
    private IDisposable constantInvestmentSubscription;

    [Inject]
    public void ConstructWithInjection(KitchenUpsManager kitchenUpsManager)
    {
        if (!kitchenUpsManager.ConstantInvestmentPurchased)
        {
            constantInvestmentSubscription =kitchenUpsManager.ConstantInvestmentActivationStream
            .Where(x=>x==true)
            .Subscribe(_ => OnConstantInvestmentBuy());
        }
        else
        {
            indicator.SetActive(true);
        }
    }

    private void OnConstantInvestmentBuy()
    {
        indicator.SetActive(true);
        // The null check matters only if the stream emits during Subscribe, before the field has
        // been assigned.
        constantInvestmentSubscription?.Dispose();
    }
}
