/*
 * Fills the next-level and buy labels of a multi-state button from templates with a "#1"
 * placeholder. SetState chooses the templates; SetCostText and SetNextLevelValue then swap in
 * values. In the maximum-reached state both templates become bare values, the buy label moves, and
 * the constant-investment container appears.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class InvestmentPurchaseWithStarsButtonView : MultiStateMultiImageButtonView
{
    [Header("Components")]
    [SerializeField] TextMeshProUGUI nextLevelLabel;
    [SerializeField] TextMeshProUGUI buyLabel;
    [SerializeField] float iconSize;
    [SerializeField] float iconVOffset;
    [SerializeField] private GameObject constantInvestmentContainer;
    [SerializeField] private float constantLabelOffset;

    const string nextLevelFormatString = "<voffset={0}><size={1}>{2} {3}</size></voffset> #1";

    private string costText;
    private string nextLevelText;

    private void OnValidate()
    {
        // Editor-time clamps: the offset is at least 1 and the icon size at least 10.
        iconVOffset = Mathf.Max(iconVOffset, 1);
        iconSize = Mathf.Max(iconSize, 10);
    }

    protected override void SetState(int stateIndex)
    {
        base.SetState(stateIndex);
        if (stateIndex != (int)InvestmentPurchaseWithStarsButtonState.MaximumReached)
        {
            ChangeBuyLabelPosition(0);
            constantInvestmentContainer.SetActive(false);
            // With iconVOffset 5 and iconSize 30 this gives arrow and coin sprites inside
            // voffset=5 and size=30 tags, followed by " #1".
            nextLevelText = string.Format(nextLevelFormatString, iconVOffset, iconSize, "<sprite name=offline_arrow_up>", "<sprite name=coin>");
            costText = $"{ScriptLocalization.GENERAL.BUY.ToUpper()} {"<sprite name=star>"} #1";
        }
        else
        {
            ChangeBuyLabelPosition(constantLabelOffset);
            constantInvestmentContainer.SetActive(true);
            // SetState must run before either setter; until then both templates are null and
            // Replace would throw.
            nextLevelText = "#1";
            costText = "#1";
        }
    }

    private void ChangeBuyLabelPosition(float offset)
    {
        // Setting both corners to the same x moves the label sideways without changing its width.
        buyLabel.rectTransform.offsetMin = new Vector2(offset, 0f);
        buyLabel.rectTransform.offsetMax = new Vector2(offset, 0f);
    }

    public void SetCostText(string costString)
    {
        buyLabel.text = costText.Replace("#1", costString);
    }

    public void SetNextLevelValue(string valueString)
    {
        nextLevelLabel.text = nextLevelText.Replace("#1", valueString);
    }
}
