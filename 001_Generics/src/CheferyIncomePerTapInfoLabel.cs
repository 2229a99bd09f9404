/*
 * Builds a rich-text income-per-tap line with a sized coin icon and an optional growth part
 * colored by state. Initialize must run before SetInfo or SetState, because it creates the icon
 * tag and the hex color list. The stored text keeps a "#1" placeholder, which is replaced with the
 * current state's color every time the text is set.
 */
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;

public class CheferyIncomePerTapInfoLabel : MultiStateTextMeshProText {

	// --- Parametrs ---
	[Header("Parametrs")]
	[SerializeField] private int coinIconSize;

	private List<string> hexColors;
	private string info;
	private string inlineCoinIconTag;

	private string currentIncomePerTap;
	private string incomePerTapGrowth;

	public override void Initialize() {
		info = string.Empty;
		inlineCoinIconTag = string.Format("<size={0}>{1}</size>", coinIconSize, "<sprite name=coin>");
		hexColors = new List<string>();
		colorsForText.ForEach((x) => {
			// ToHtmlStringRGB yields hex without alpha and without '#', so '#' is prepended at
			// substitution.
			hexColors.Add(ColorUtility.ToHtmlStringRGB(x));
		});
	}

	// --- Other Methods ---
	public void SetInfo(string formattedCurrentIncome, string formattedIncomeGrowth) {
		currentIncomePerTap = string.Format("{0} {1} / {2}", inlineCoinIconTag, formattedCurrentIncome, ScriptLocalization.GENERAL.TAP.ToLower());
		info = currentIncomePerTap;

		// A null or empty growth shows only the current income, with no colored suffix.
		if (!string.IsNullOrEmpty(formattedIncomeGrowth)) {
			incomePerTapGrowth = string.Format(" + {0}", formattedIncomeGrowth);
			incomePerTapGrowth = string.Format("<color=#1>{0}</color>", incomePerTapGrowth); // #1 is the placeholder for color hex
			info += incomePerTapGrowth;
		}

		// currentState indexes hexColors, so it must lie within the range of colorsForText.
		SetText(info.Replace("#1", "#" + hexColors[currentState]));
	}

	public override void SetState(int stateIndex) {
		base.SetState(stateIndex);
		SetText(info.Replace("#1", "#" + hexColors[currentState]));
	}

	/// <summary>
	/// Left empty, so the text color comes only from the inline color tag.
	/// </summary>
	protected override void SetTextColor(int colorIndex) {
	}
}
