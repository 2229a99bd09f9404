/*
 * Timed modifier that changes online investment income. A nonzero bonus-adjusted value becomes a
 * periodical multiplier on online investments while the modifier is in use, and a value of zero
 * instead pauses investment income and resumes it when use ends. Instances share one grouping
 * identifier and merge through Combine, which adds their timers only when both have the same sign.
 * Negative instances carry no inline icon and describe only their duration.
 */
using System;
using I2.Loc;
using UniRx;
using UnityEngine;

[Serializable]
public class InvestmentsIncomeModifier : Modifier
{
    /// <summary>
    /// Marked non-serialized, so these references are not part of the serialized state.
    /// </summary>
    [field: NonSerialized] IMultiplicationManager multiplicationManager;
    [field: NonSerialized] IInvestmentsManager investmentsManager;

    public Multiplicator MultiplyingValue { get; private set; }

    readonly MultiplicationSource multiplicationSource;

    public InvestmentsIncomeModifier(string name, string nameWithValues, string description, double value, float duration, float timeLeft, MultiplicationSource multiplicationSource, string iconPath, IResourcesLoader resourcesLoader, IMultiplicationManager multiplicationManager, IInvestmentsManager investmentsManager, bool isNegative = false) : base(
        name, nameWithValues, description, value, iconPath, resourcesLoader, isNegative)
    {
        this.multiplicationManager = multiplicationManager;
        this.investmentsManager = investmentsManager;
        ModifierType = ModifierType.InvestmentsIncome;

        Duration = duration;
        TimeLeft = timeLeft;
        this.multiplicationSource = multiplicationSource;
        if (!isNegative)
        {
            InlineIconTag = "<sprite name=online_investments_income>";
        }

        // Built from the raw value; StartUsingModifier replaces it with one built from
        // ValueWithBonus.
        MultiplyingValue = new Multiplicator(value, multiplicationSource, MultiplicationTarget.InvestmentsOnline, MultiplicatorType.Periodical);
    }


    protected override string GroupingIdentifier => "InvestmentIncomeGroupingIdentifier";


    protected override string GetName()
    {
        return name.Replace("#1", ValueWithBonus.ToString());
    }

    protected override string GetNameWithValues()
    {
        return nameWithValues.Replace("#1", ValueWithBonus.ToString());
    }

    protected override string GetDescription()
    {
        // Math.Round uses banker's rounding, so 150 seconds gives 2 minutes and 210 seconds gives
        // 4.
        double durationMinutes = Math.Round(Duration / 60);
        if (IsNegative)
        {
            return description.Replace("#1", durationMinutes.ToString());
        }

        return description.Replace("#1", Value.ToString()).Replace("#2", durationMinutes.ToString());
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();

        // EndUsingModifier takes the same branch only if ValueWithBonus is unchanged between start
        // and end.
        if (ValueWithBonus.Equals(0))
        {
            investmentsManager.StopInvestmentsIncome();
        }
        else
        {
            // Added here and removed in EndUsingModifier, so both use the same ValueWithBonus.
            MultiplyingValue = new Multiplicator(ValueWithBonus, multiplicationSource, MultiplicationTarget.InvestmentsOnline, MultiplicatorType.Periodical);
            multiplicationManager.AddMultiplier(MultiplyingValue);
        }
    }

    public override void EndUsingModifier()
    {
        base.EndUsingModifier();

        if (ValueWithBonus.Equals(0))
        {
            investmentsManager.ResumeInvestmentsIncome();
        }
        else
        {
            multiplicationManager.RemoveMultiplier(MultiplyingValue);
        }
    }

    protected override Modifier Combine(Modifier other)
    {
        if (other is InvestmentsIncomeModifier)
        {
            bool isSameSign = IsNegative == other.IsNegative;
            // The same sign adds both timers, so 300 and 600 give 900. Opposite signs keep this
            // modifier's own timers and drop the other's.
            float duration = isSameSign ? Duration + other.Duration : Duration;
            float timeLeft = isSameSign ? TimeLeft + other.TimeLeft : TimeLeft;

            // The result keeps this modifier's name, value and sign.
            return new InvestmentsIncomeModifier(Name, NameWithValues, Description, Value, duration, timeLeft, multiplicationSource, IconPath, resourcesLoader, multiplicationManager, investmentsManager, IsNegative);
        }

        return base.Combine(other);
    }

    public override ModifierSaveLoadData Save() => new PeriodicalModifierSaveLoadData(name, nameWithValues, description, IconPath, Value, BonusMultiplier, ModifierType, IsNegative, Duration, TimeLeft, multiplicationSource);

}
