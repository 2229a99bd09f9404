/*
 * Gives or takes coins in proportion to the bank's current coin balance when the modifier starts,
 * and reports the change as an analytics resource event. The amount is recomputed from bank.Coins
 * on every read of ValueWithBonus rather than fixed at construction. Its texts fill the raw value
 * or the scaled amount into placeholders.
 */
using System;
using UnityEngine;

[Serializable]
public class BankStatementModifier : Modifier
{
    [NonSerialized] protected IBank bank;

    public BankStatementModifier(string name, string nameWithValues, string description, double value, string iconPath,
        IResourcesLoader resourcesLoader, IBank bank, bool isNegative = false) : base(name, nameWithValues, description, value, iconPath, resourcesLoader, isNegative)
    {
        this.bank = bank;
        ModifierType = ModifierType.BankStatement;
    }

    protected override string GetNameWithValues()
    {
        // Replaces "Y" in the name template with the balance-scaled amount, so the text changes as
        // the coin balance changes.
        return name.Replace("Y", ValueWithBonus.ToString());
    }

    protected override string GetDescription()
    {
        return description.Replace("#1", FractionalValueFormatter.Format(Value));
    }

    /// <summary>
    /// Example: Value 0.1, BonusMultiplier 1 and bank.Coins 500 give 0.1 * 1 * 500 = 50 coins.
    /// </summary>
    public override double ValueWithBonus => base.ValueWithBonus * bank.Coins;

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();
        if (IsNegative)
        {
            // The amount is captured before removal, because RemoveCoins changes bank.Coins and a
            // second read would report a different figure.
            var removed = ValueWithBonus;
            bank.RemoveCoins(removed);
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(
                new RemoveResourceAnalyticsEvent(Currency.coins.ToString(), removed, GameAnalyticsResourceEventType.gameplay.ToString(),
                    ModifierType.ToString()));
        }
        else
        {
            bank.AddCoins(ValueWithBonus);
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(
                new AddResourceAnalyticsEvent(Currency.coins.ToString(), ValueWithBonus, GameAnalyticsResourceEventType.gameplay.ToString(),
                    ModifierType.ToString()));
        }
    }
}
