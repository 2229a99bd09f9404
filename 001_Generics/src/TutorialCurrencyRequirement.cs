/// <summary>
/// The TutorialCurrencyRequirement tutorial requirement provides a certain value of player currency.
/// </summary>
public struct TutorialCurrencyRequirement : ITutorialStepRequirement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialCurrencyRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="currencyRequired">The amount of currency required to provide.</param>
    public TutorialCurrencyRequirement(ITutorialStepRequirementCreator creator, double currencyRequired)
    : this()
    {
        // Stored as a double so it can hold large currency amounts; negative or zero values are
        // not rejected.
        this.Creator = creator;
        this.CurrencyRequired = currencyRequired;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets the currency required to provide.
    /// </summary>
    public double CurrencyRequired { get; private set; }
}
