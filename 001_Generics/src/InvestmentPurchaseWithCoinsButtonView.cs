/*
 * Fills the coin purchase button's two labels. One shows the upper-cased localized buy term, a
 * coin sprite and the cost; the other shows the next-level income after an up-arrow and coin
 * sprite.
 */
using TMPro;
using UnityEngine;

public class InvestmentPurchaseWithCoinsButtonView : ReactiveButtonView
{
    [Header("Components")]
	[SerializeField] TextMeshProUGUI nextLevelLabel;
	[SerializeField] TextMeshProUGUI buyLabel;
	[SerializeField] float iconSize;
	[SerializeField] float iconVOffset;

	/// <summary>
	/// Arguments 0 and 1 size and raise only the two sprites; argument 4, the value, stays outside
	/// those tags.
	/// </summary>
	private const string nextLevelFormatString = "<voffset={0}><size={1}>{2} {3}</size></voffset> {4} / s";

	/// <summary>
	/// Runs in the editor and clamps the offset to at least 1 and the size to at least 10, e.g. a
	/// size of 4 becomes 10.
	/// </summary>
	private void OnValidate() {
		iconVOffset = Mathf.Max(iconVOffset, 1);
		iconSize = Mathf.Max(iconSize, 10);
	}

	public void SetCostText(string costString) {
		buyLabel.text = string.Format("{0} {1} {2}", I2.Loc.ScriptLocalization.GENERAL.BUY.ToUpper(), "<sprite name=coin>", costString);
	}

	public void SetNextLevelValue(string valueString) {
		nextLevelLabel.text = string.Format(nextLevelFormatString, iconVOffset, iconSize, "<sprite name=online_arrow_up>", "<sprite name=coin>", valueString);
	}
}
