/*
 * Collects factors for one MultiplicationTarget, keyed by source, in a permanent and a periodical
 * dictionary. Values for the same source are summed. Sources listed in cumulativeFactorsSources
 * join a group that counts as 1 plus their sum, while all other sources multiply.
 * FactorWithConstantMultipliers is the permanent product, and RealFactorWithAllMultipliers is the
 * periodical product times that. With no factors, both stay at 1. Only periodical factors can be
 * removed.
 */
using System.Collections.Generic;
using System.Linq;

public abstract class Multiplier
{
    /// <summary>
    /// A subclass must fill this list before any factor is recalculated, because
    /// BelongsToCumulativeGroup enumerates it.
    /// </summary>
    protected List<MultiplicationSource> cumulativeFactorsSources;

    private readonly MultiplicationTarget multiplicationTarget;
    private readonly Dictionary<MultiplicationSource, double> permanentFactors = new Dictionary<MultiplicationSource, double>();
    private readonly Dictionary<MultiplicationSource, double> periodicalFactors = new Dictionary<MultiplicationSource, double>();

    protected Multiplier(MultiplicationTarget multiplicationTarget)
    {
        this.multiplicationTarget = multiplicationTarget;

        FactorWithConstantMultipliers = 1;
        RealFactorWithAllMultipliers = 1;
    }

    public virtual double FactorWithConstantMultipliers { get; protected set; }
    public virtual double RealFactorWithAllMultipliers { get; protected set; }

    public virtual void AddMultiplier(Multiplicator multiplyingValue)
    {
        // A multiplicator aimed at another target is silently ignored.
        if (IsMultiplierInvalid(multiplyingValue))
            return;

        if (multiplyingValue.MultiplicatorType == MultiplicatorType.Permanent)
            AddFactorToTheList(permanentFactors, multiplyingValue);
        else
            AddFactorToTheList(periodicalFactors, multiplyingValue);

      RecalculateFactors();
    }

    private void AddFactorToTheList(Dictionary<MultiplicationSource, double> factors, Multiplicator multiplyingValue)
    {
        // Repeated additions from one source sum. Example: a non-cumulative source added as 2 and
        // then 3 multiplies by 5, not 6.
        if (factors.ContainsKey(multiplyingValue.MultiplicationSource))
            factors[multiplyingValue.MultiplicationSource] += multiplyingValue.Value;
        else
            factors.Add(multiplyingValue.MultiplicationSource, multiplyingValue.Value);
    }

    protected virtual bool IsMultiplierInvalid(Multiplicator multiplyingValue)
    {
        return multiplyingValue.MultiplicationTarget != multiplicationTarget;
    }

    private void RecalculateFactors()
    {
        // Order matters: the periodical step resets RealFactorWithAllMultipliers to 1, so the
        // permanent factor must be applied after it.
        RecalculatePermanentFactors();
        RecalculatePeriodicalFactors();
        RealFactorWithAllMultipliers *= FactorWithConstantMultipliers;
    }

    private void RecalculatePermanentFactors()
    {
        var cumulativeFactorsSum = 1d;
        FactorWithConstantMultipliers = 1;
        foreach (var permanentFactor in permanentFactors)
        {
            if (BelongsToCumulativeGroup(permanentFactor.Key))
                cumulativeFactorsSum += permanentFactor.Value;
            else
                FactorWithConstantMultipliers *= permanentFactor.Value;
        }

        // Example: cumulative permanent values 0.5 and 0.25 with a non-cumulative 2 give 2 × (1 +
        // 0.75) = 3.5.
        FactorWithConstantMultipliers *= cumulativeFactorsSum;
    }

    private void RecalculatePeriodicalFactors()
    {
        var cumulativeFactorsSum = 1d;
        RealFactorWithAllMultipliers = 1;
        foreach (var periodicalFactor in periodicalFactors)
        {
            if (BelongsToCumulativeGroup(periodicalFactor.Key))
                cumulativeFactorsSum += periodicalFactor.Value;
            else
                RealFactorWithAllMultipliers *= periodicalFactor.Value;
        }

        // Example: a periodical non-cumulative 3 followed by the permanent 3.5 gives a real factor
        // of 10.5.
        RealFactorWithAllMultipliers *= cumulativeFactorsSum;
    }

    private bool BelongsToCumulativeGroup(MultiplicationSource multiplicationSource)
    {
        return cumulativeFactorsSources.Any(factorSource => factorSource == multiplicationSource);
    }

    public virtual void RemovePeriodicalMultiplier(Multiplicator multiplyingValue)
    {
        if (IsMultiplierInvalid(multiplyingValue))
            return;

        // Removing from an unknown source does nothing. Permanent factors are never removed here.
        if (!periodicalFactors.ContainsKey(multiplyingValue.MultiplicationSource))
            return;

        periodicalFactors[multiplyingValue.MultiplicationSource] -= multiplyingValue.Value;
        // Once a source's sum drops to zero or below, its entry is dropped, so it no longer
        // multiplies the result by zero or a negative value.
        if (periodicalFactors[multiplyingValue.MultiplicationSource] <= 0)
            periodicalFactors.Remove(multiplyingValue.MultiplicationSource);

        RecalculateFactors();
    }

    protected double GetPermanentFactorValueFromSpecificSource(MultiplicationSource multiplicationSource)
    {
        if (permanentFactors.ContainsKey(multiplicationSource))
            return permanentFactors[multiplicationSource];

        // Returns 0 for an absent source, not the neutral factor 1.
        return 0;
    }
}
