using System;
using UniRx;

/// <summary>
/// The player's coins (this country's) and whole stars. The Load* calls hand over the saves before
/// Initialize; a missing save starts at zero.
/// </summary>
public class Bank : IBank
{
    private readonly BehaviorSubject<double> coinsSubject = new BehaviorSubject<double>(0);
    private readonly BehaviorSubject<int> starsSubject = new BehaviorSubject<int>(0);
    private BankSharedSaveLoadDataV1 sharedData;
    private BankCountrySaveLoadDataV1 countryData;

    public double Coins => coinsSubject.Value;
    public int Stars => starsSubject.Value;
    public IObservable<double> CoinsAmountStream => coinsSubject.AsObservable();
    public IObservable<int> StarsAmountStream => starsSubject.AsObservable();

    public void LoadSharedBankData(BankSharedSaveLoadDataV1 data)
    {
        sharedData = data;
    }

    public void LoadCountryBankData(BankCountrySaveLoadDataV1 data)
    {
        countryData = data;
    }

    public void Initialize()
    {
        starsSubject.OnNext(sharedData == null ? 0 : sharedData.Stars);
        coinsSubject.OnNext(countryData == null ? 0 : countryData.Coins);
    }

    public BankSharedSaveLoadDataV1 SaveBankSharedData()
    {
        return new BankSharedSaveLoadDataV1(Stars);
    }

    public BankCountrySaveLoadDataV1 SaveBankCountryData()
    {
        return new BankCountrySaveLoadDataV1(Coins);
    }

    public void AddCoins(double amount)
    {
        coinsSubject.OnNext(Coins + amount);
    }

    public void AddStars(double amount)
    {
        starsSubject.OnNext(Stars + (int)amount);
    }

    /// <summary>
    /// Never goes below zero.
    /// </summary>
    public void RemoveCoins(double amount)
    {
        coinsSubject.OnNext(Math.Max(0, Coins - amount));
    }

    public bool CanSpendStars(InGamePrice price)
    {
        return Stars >= price.Amount;
    }

    public bool CanSpend(InGamePrice price)
    {
        return price.Currency == Currency.stars ? CanSpendStars(price) : Coins >= price.Amount;
    }

    /// <summary>
    /// Debits a coins or stars price; check CanSpend first.
    /// </summary>
    public virtual void Spend(InGamePrice price)
    {
        if (price.Currency == Currency.stars)
            starsSubject.OnNext(Stars - (int)price.Amount);
        else
            RemoveCoins(price.Amount);
    }
}
