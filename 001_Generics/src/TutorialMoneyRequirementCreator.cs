using System;
using UniRx;

/// <summary>
/// Tops the player's coins up to the amount the step needs.
/// </summary>
public class TutorialMoneyRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly ICreditBank bank;

    public TutorialMoneyRequirementCreator(ICreditBank bank)
    {
        this.bank = bank;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var currencyRequirement = (TutorialCurrencyRequirement)requirement;
        return ObservableHelpers.FromObject(() =>
        {
            if (bank.Coins < currencyRequirement.CurrencyRequired)
            {
                // Adds only the shortfall: with 30 coins and 100 required, 70 are added. A surplus
                // is never removed.
                bank.AddCoins(currencyRequirement.CurrencyRequired - bank.Coins);
            }
            return Unit.Default;
        });
    }
}
