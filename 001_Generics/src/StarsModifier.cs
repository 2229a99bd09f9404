/*
 * Gives stars to the bank when started and reports them to analytics under the store resource
 * type. The name texts put the star count with bonus in "#1" and the localized singular or plural
 * word in "#2", while the description shows the raw count.
 */
using I2.Loc;
using System;
using UnityEngine;

[Serializable]
public class StarsModifier : Modifier
{
    [NonSerialized] protected IBank bank;

    public StarsModifier(string name, string nameWithValues, string description, int starsCount, string iconPath, IResourcesLoader resourcesLoader, IBank bank) :
        base(name, nameWithValues, description, starsCount, iconPath, resourcesLoader)
    {
        this.bank = bank;
        ModifierType = ModifierType.StarsReward;
        InlineIconTag = "<sprite name=star>";
    }

    protected override string GetName()
    {
        // The plural is used only above 1, so a count of 3 reads STARS, while 1 or 0 reads STAR.
        return name.Replace("#1", ValueWithBonus.ToString()).Replace("#2", ValueWithBonus > 1 ? ScriptLocalization.GENERAL.STARS : ScriptLocalization.GENERAL.STAR);
    }

    protected override string GetNameWithValues()
    {
        return nameWithValues.Replace("#1", ValueWithBonus.ToString()).Replace("#2", ValueWithBonus > 1 ? ScriptLocalization.GENERAL.STARS : ScriptLocalization.GENERAL.STAR);
    }

    protected override string GetDescription()
    {
        // The description shows Value without the bonus.
        return description.Replace("#1", Value.ToString());
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();
        // The cast truncates, so Value 3 with bonus 1.5 gives 4.5 and grants 4 stars, although the
        // name text shows 4.5.
        int starsCountWithBonus = (int)(Value * BonusMultiplier);
        bank.AddStars(starsCountWithBonus);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(
            new AddResourceAnalyticsEvent(Currency.stars.ToString(), starsCountWithBonus, GameAnalyticsResourceEventType.store.ToString(),
                ModifierType.ToString()));
    }
}
