/*
 * A modifier capsule for tap value modifiers that shows a localized tap reminder as its name, a
 * multiplier line, and the remaining time formatted in total seconds.
 */
using UnityEngine;
using TMPro;

public class CutValueCapsule : ModifierCapsule
{
    [SerializeField]
    protected TextMeshProUGUI bonusDescription;

    private string tapBonusInfo;

    protected override bool ExpectedModifier(Modifier modifier)
    {
        // Either of the two modifier types drives this capsule.
        return modifier is CutValueModifier || modifier is SliceAndDice;
    }

    protected override void SetStaticTextLabels()
    {
        nameLabel.text = I2.Loc.ScriptLocalization.GENERAL.TAP_REMINDER.ToUpper();
        // For example, a ValueWithBonus of 3 gives "3x " followed by the localized chop value
        // text.
        bonusDescription.text = string.Format("{0}x {1}", currentModifier.ValueWithBonus, I2.Loc.ScriptLocalization.GENERAL.CHOP_VALUE);
    }

    protected override void SetTimeLabelText()
    {
        timeLeftLabel.text = timeFormatter.FormatTimeWithTotalSeconds(currentModifier.TimeLeft);
    }
}
