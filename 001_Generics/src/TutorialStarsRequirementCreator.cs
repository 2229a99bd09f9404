using System;
using UniRx;

/// <summary>
/// Tops the player's stars up to the amount the step needs.
/// </summary>
public class TutorialStarsRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly ICreditBank bank;

    public TutorialStarsRequirementCreator(ICreditBank bank)
    {
        this.bank = bank;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var currencyRequirement = (TutorialCurrencyRequirement)requirement;
        return ObservableHelpers.FromObject(() =>
        {
            if (bank.Stars < currencyRequirement.CurrencyRequired)
            {
                // Adds only the shortfall: with 3 stars and 5 required, 2 are added. A surplus is
                // never removed.
                bank.AddStars(currencyRequirement.CurrencyRequired - bank.Stars);
            }
            return Unit.Default;
        });
    }
}
