/*
 * Shows a lost investment: it sets the investment icon's "-value" text and sprite, starts the
 * modifier, then plays the icon animation.
 */
using DG.Tweening;
using UnityEngine;

public class InvestmentLostEffect : MonoBehaviour
{
    [SerializeField] private InvestmentLostIcon investmentIcon = default;

    public void SpawnEffect(Modifier modifier, Sprite iconSprite)
    {
        // Falls back to the object tagged InvestmentIcon when no icon was assigned; the one found
        // is kept for later calls.
        if(investmentIcon == null)
        {
            investmentIcon = GameObject.FindGameObjectWithTag("InvestmentIcon").GetComponent<InvestmentLostIcon>();
        }
        // ValueWithBonus is joined with its default string form; no PriceFormatter is used.
        var iconText = "-" + modifier.ValueWithBonus;
        investmentIcon.SetupIcon(iconText, iconSprite);
        UseModifier(modifier);
        LaunchIcon();
    }

    private void UseModifier(Modifier modifier)
    {
        modifier.StartUsingModifier();
    }

    private void LaunchIcon()
    {
        investmentIcon.PlayAnimation();
    }
}
