/*
 * Timed modifier that, while in use, registers a periodical CutValue multiplier equal to its
 * bonus-adjusted value with the multiplication manager, and removes it when use ends. Its name
 * templates show ValueWithBonus, the description also shows Duration, and Save stores the
 * periodical fields including the multiplication source.
 */
using System;
using I2.Loc;
using UniRx;

[Serializable]
public class CutValueModifier : Modifier
{
    protected IMultiplicationManager multiplicationManager;

    Multiplicator multiplyingValue;
    readonly MultiplicationSource multiplicationSource;

    public CutValueModifier(string name, string nameWithValues, string description, double value, float duration, float timeLeft, MultiplicationSource multiplicationSource, string iconPath, IResourcesLoader resourcesLoader, IMultiplicationManager multiplicationManager) : base(
        name, nameWithValues, description, value, iconPath, resourcesLoader, false)
    {
        this.multiplicationManager = multiplicationManager;
        ModifierType = ModifierType.CutValue;

        // Duration and TimeLeft are set after the base constructor, because the base constructor
        // does not receive them.
        Duration = duration;
        TimeLeft = timeLeft;
        this.multiplicationSource = multiplicationSource;
        InlineIconTag = "<sprite name=cut_value>";
    }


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
        return description.Replace("#1", ValueWithBonus.ToString()).Replace("#2", Duration.ToString());
    }

    public override void StartUsingModifier()
    {
        base.StartUsingModifier();

        // The instance is kept in a field so that EndUsingModifier removes the same object that
        // was added here.
        multiplyingValue = new Multiplicator(ValueWithBonus, multiplicationSource, MultiplicationTarget.CutValue, MultiplicatorType.Periodical);

        multiplicationManager.AddMultiplier(multiplyingValue);
    }

    public override void EndUsingModifier()
    {
        base.EndUsingModifier();

        // Must follow StartUsingModifier, since the field is null before that call.
        multiplicationManager.RemoveMultiplier(multiplyingValue);
    }

    public override ModifierSaveLoadData Save() => new PeriodicalModifierSaveLoadData(name, nameWithValues, description, IconPath, Value, BonusMultiplier, ModifierType, IsNegative, Duration, TimeLeft, multiplicationSource);

}
