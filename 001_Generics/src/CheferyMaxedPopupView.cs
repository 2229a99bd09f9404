/*
 * Info popup view whose description is the localized text with its first marker pair turned into a
 * line break plus a color tag. The color comes from the inspector's highlight color, written as
 * RRGGBB hex, and the end marker closes the color tag.
 */
using UnityEngine;
using TMPro;

public class CheferyMaxedPopupView<T> : InfoPopupView<T> where T : CheferyMaxedPopupViewModel
{		
	[SerializeField]
	private TextMeshProUGUI descriptionLabel = null;
	[SerializeField]
	private Color highlightColor = default(Color);

	public override void SetViewModel(T viewModel)
	{
		base.SetViewModel(viewModel);

		descriptionLabel.text = I2.Loc.ScriptLocalization.POPUP_CHEFERY_MAX.DESCRIPTION.Replace(Constants.RichTextBeginingTag(1), string.Format("\n<color=#{0}>", ColorUtility.ToHtmlStringRGB(highlightColor))).Replace(Constants.RichTextEndingTag(1), "</color>");
	}
}
