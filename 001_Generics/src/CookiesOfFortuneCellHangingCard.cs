/*
 * Unity component for a cell's hanging card label. When unlocked, SetLook widens the label rect to
 * unlockedLabelWidth and hides the decorations. When locked, it narrows the rect to
 * lockedLabelWidth and shows them. SetLabelText replaces the text.
 */
using TMPro;
using UnityEngine;

public class CookiesOfFortuneCellHangingCard : MonoBehaviour
{
    [Header("References")]
    [SerializeField]
    private RectTransform hangingCardLabelRectTransform;
    [SerializeField]
    private TextMeshProUGUI hangingCardLabel;
    [SerializeField]
    private GameObject hangingCardDecors;

    [Header("Parameters")]
    [SerializeField]
    private float lockedLabelWidth = 220;
    [SerializeField]
    private float unlockedLabelWidth = 300;

    public void SetLook(bool isUnlocked)
    {
        // Only the width changes; the rect's current height is kept.
        hangingCardLabelRectTransform.sizeDelta = new Vector2(isUnlocked ? unlockedLabelWidth : lockedLabelWidth,
                                                              hangingCardLabelRectTransform.sizeDelta.y);
        hangingCardDecors.gameObject.SetActive(!isUnlocked);
    }

    public void SetLabelText(string text)
    {
        hangingCardLabel.text = text;
    }
}
