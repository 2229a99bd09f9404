/*
 * Sets the decoration title text and colours it: activeColor only in Active and disabledColor in
 * every other state, so Claimable and Locked titles look alike.
 */
using TMPro;
using UnityEngine;

public class DecorationTitleLabel : MonoBehaviour
{
    [Header("Parameters")]
    [SerializeField] private Color activeColor;
    [SerializeField] private Color disabledColor;

    [Header("Components")]
    [SerializeField] private TextMeshProUGUI titleLabel;



    public void SetText(string text)
    {
        titleLabel.text = text;
    }

    public void SetTitleLook(DecorationCellState decorationCellState)
    {
        if (decorationCellState == DecorationCellState.Active)
        {
            titleLabel.color = activeColor;
            return;
        }

        titleLabel.color = disabledColor;
    }
}
