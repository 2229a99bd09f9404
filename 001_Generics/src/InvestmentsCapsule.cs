/*
 * A modifier capsule for investment income modifiers, including HornOfPlenty, that uses a separate
 * background sprite when the current modifier is negative.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

public class InvestmentsCapsule : ModifierCapsule
{   
    [SerializeField]
    private Sprite negativeSprite;

    protected override bool ExpectedModifier(Modifier modifier)
    {
        if(modifier is InvestmentsIncomeModifier || modifier is HornOfPlenty)
        {
            return true;
        }
        return false;
    }

    protected override void OnModifierRemove(Modifier modifier)
    {
        if(!ExpectedModifier(modifier))
        {
            return;
        }

        base.OnModifierRemove(modifier);
    }

    protected override void SetBackgroundSprite()
    {
        // The sprite is chosen when a modifier is added and stays until the next modifier is
        // added.
        fillImage.sprite = currentModifier.IsNegative ? negativeSprite : normalSprite;
    }

}
