/*
 * Extends the two-option popup view with a label announcing the unlock. The first replacement tag
 * in the localized text becomes a line break followed by the feature name in upper case, coloured
 * with cofTextColor.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class CofUnlockedPopupView<T> : TwoOptionsPopupView<T> where T : CofUnlockedPopupViewModel {
	[Header("Popup Elements")]
	[SerializeField] private TextMeshProUGUI youHaveUnlockedLabel;

	[Header("Parameters")]
	[SerializeField] private Color cofTextColor;

	public override void SetViewModel(T viewModel) {
		base.SetViewModel(viewModel);
		SetYouHaveUnlockedLabel();
	}

	private void SetYouHaveUnlockedLabel() {
		youHaveUnlockedLabel.text = ScriptLocalization.POPUP_DESCRIPTION.COF_UNLOCKED.Replace(Constants.ReplacementTag(1), $"\n<color=#{ColorUtility.ToHtmlStringRGB(cofTextColor)}>{ScriptLocalization.GENERAL_UNLOCK.COOKIES_OF_FORTUNE.ToUpper()}</color>");
	}
}
