/*
 * Gives coins scaled by the current real online investment income when started, and reports them
 * to analytics. Its texts show the unscaled amount (value times bonus), while the coins granted
 * use the scaled ValueWithBonus. Combine merges two such modifiers into one new instance, which
 * Modifier.CombineModifiers uses to fold several into one.
 */
using System;
using UnityEngine;

[Serializable]
public class BoilingCoinsModifier : Modifier
{
    [NonSerialized] protected IBank bank;
    [NonSerialized] protected IInvestmentsDataSource investmentsDataSource;

    public BoilingCoinsModifier(string name, string nameWithValue, string description, double value, string iconPath,
        IResourcesLoader resourcesLoader, IBank bank, IInvestmentsDataSource investmentsDataSource) : base(name, nameWithValue, description, value, iconPath, resourcesLoader)
    {
        this.bank = bank;
        this.investmentsDataSource = investmentsDataSource;
        ModifierType = ModifierType.BoilingCoins;
        // Tag for an inline sprite in rich text.
        InlineIconTag = "<sprite name=coin>";
    }

    /// <summary>
    /// Income is clamped to at least 1, so low income never shrinks the reward. Example: Value 10,
    /// bonus 2 and income 0.5 give 20 coins; with income 30 they give 600.
    /// </summary>
    public override double ValueWithBonus => base.ValueWithBonus * Math.Max(1, investmentsDataSource.RealOnlineInvestmentsIncome);

    protected override string GetName()
    {
        // Uses base.ValueWithBonus so the text shows the unscaled amount, not the income-scaled
        // one.
        return name.Replace("#1", base.ValueWithBonus.ToString());
    }

    protected override string GetNameWithValues()
    {
        return nameWithValues.Replace("#1", base.ValueWithBonus.ToString());
    }

    protected override string GetDescription()
    {
        return description.Replace("#1", base.ValueWithBonus.ToString());
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();
        bank.AddCoins(ValueWithBonus);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(
            new AddResourceAnalyticsEvent(Currency.coins.ToString(), ValueWithBonus, GameAnalyticsResourceEventType.gameplay.ToString(),
                ModifierType.ToString()));
    }

    protected override Modifier Combine(Modifier other)
    {
        if (other is BoilingCoinsModifier)
        {
            // Sum the unscaled values (bonus included); the new modifier applies the income
            // scale once.
            var value = base.ValueWithBonus + other.Value * other.BonusMultiplier;
            // The new instance takes the already processed Name, NameWithValues and Description
            // strings, and the base constructor sets its BonusMultiplier back to 1, which is why
            // the bonus is folded into value above.
            return new BoilingCoinsModifier(Name, NameWithValues, Description, value, IconPath, resourcesLoader, bank, investmentsDataSource);
        }
        // The base returns null, which marks the pair as not combinable.
        return base.Combine(other);
    }
}
