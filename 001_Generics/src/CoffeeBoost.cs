/*
 * Instant, repeatable coin reward whose size follows online investment income. The amount is
 * recomputed at construction and on every RecalculateOnlineValueStream emission, and each
 * activation pays it into the bank and reports it to analytics.
 */
using System;
using I2.Loc;
using UniRx;

public class CoffeeBoost : KitchenUp
{
    protected IBank bank;
    protected IPopupsManager popupsManager;
    protected IInvestmentsDataSource investmentsDataSource;
    private PriceFormatter priceFormatter;
    private double moneyBoostValue;

    public CoffeeBoost(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler,
        IBank bank, IPopupsManager popupsManager, IInvestmentsDataSource investmentsDataSource) :
        base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.bank = bank;
        this.popupsManager = popupsManager;
        this.investmentsDataSource = investmentsDataSource;

        this.investmentsDataSource.RecalculateOnlineValueStream.Subscribe(_ =>
        {
            CalculateMoneyBoostValue();
        });

        priceFormatter = new PriceFormatter();
        BehaviourType = KitchenUpBehaviourType.InstantUnlimited;

        CalculateMoneyBoostValue();
    }

    private void CalculateMoneyBoostValue()
    {
        // Income is floored at 1, so with Value 10 an income of 0.2 pays 10 and an income of 500
        // pays 5000. Each recompute also pushes false to the active stream.
        moneyBoostValue = Math.Max(1, investmentsDataSource.OnlineInvestmentsIncomeWithConstantMultipliers) * Value;
        modifierActiveSubject.OnNext(false);
    }

    public override void ActivateKitchenUp()
    {
        // The base activation is not called, so TimeLeft is left unchanged.
        bank.AddCoins(moneyBoostValue);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new AddResourceAnalyticsEvent(Currency.coins.ToString(), moneyBoostValue, GameAnalyticsResourceEventType.kitchen_ups.ToString(), ModifierType.ToString()));
    }

    protected override string GetDescription()
    {
        return description.Replace("#1", priceFormatter.FormatOther(moneyBoostValue));
    }
}
