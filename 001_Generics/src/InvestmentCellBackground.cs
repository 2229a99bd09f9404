/*
 * Tints both the background image and the label with one of two serialized colours, depending on
 * whether any investments are held.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class InvestmentCellBackground : MonoBehaviour
{
    [Header("Investment Background Parameters")] 
    [SerializeField] private Color activeBackgroundColor;
    [SerializeField] private Color disabledBackgroundColor;

    [Header("Components")] 
    [SerializeField] private TextMeshProUGUI label;
    [SerializeField] private Image backgroundImage;

    public void SetBackgroundLook(bool hasInvestments)
    {
        backgroundImage.color = hasInvestments ? activeBackgroundColor : disabledBackgroundColor;
        // The label gets the same colour as the background, not a separate text colour.
        label.color = hasInvestments ? activeBackgroundColor : disabledBackgroundColor;
    }
}
