/*
 * Supplies the coin value of one chop from the chefery manager's fully multiplied per-tap rate.
 * When income arrives, it deposits the amount in the bank, publishes it on MoneyFromTapAddedStream
 * and reports a gameplay coin analytics event.
 */
using UniRx;
using System;

public class CharacterChopIncome : ICharacterChopIncome
{
    private readonly ICheferyManager cheferyManager;
    private readonly IBank bank;
    private readonly Subject<double> moneyFromTapAddedSubject = new Subject<double>();

    public IObservable<double> MoneyFromTapAddedStream => moneyFromTapAddedSubject.AsObservable();

    public CharacterChopIncome(ICheferyManager cheferyManager, IBank bank)
    {
        this.cheferyManager = cheferyManager;
        this.bank = bank;
    }

    public double GetCoinsAmountOnChop()
    {
        return cheferyManager.CoinsPerTapWithAllMultipliers;
    }

    public void OnChopIncome(double income)
    {
        bank.AddCoins(income);
        moneyFromTapAddedSubject.OnNext(income);
        
        // The event is tagged with the tap interaction area even when the income comes from a
        // blending spawn, because both the chop and blend handlers route through this method.
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new AddResourceAnalyticsEvent(Currency.coins.ToString(), income,GameAnalyticsResourceEventType.gameplay.ToString(), nameof(InteractionArea.tap)));
    }
}
