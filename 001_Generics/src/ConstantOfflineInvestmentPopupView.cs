/*
 * Two-option popup view that fills its description with localized text highlighted in an
 * inspector-chosen color.
 */
using TMPro;
using UnityEngine;

public class ConstantOfflineInvestmentPopupView<T> : TwoOptionsPopupView<T> where T : ConstantOfflineInvestmentPopupViewModel
{
    [SerializeField]
    TextMeshProUGUI descriptionLabel;
    [SerializeField]
    Color highlightColor;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        // The begin marker becomes a newline plus <color=#RRGGBB>, and the end marker becomes
        // </color>. ToHtmlStringRGB leaves out alpha.
        descriptionLabel.text = I2.Loc.ScriptLocalization.POPUP_OFFLINE_INVESTMENT_CONSTANT.DESCRIPTION.Replace(Constants.RichTextBeginingTag(1), string.Format("\n<color=#{0}>", ColorUtility.ToHtmlStringRGB(highlightColor))).Replace(Constants.RichTextEndingTag(1), "</color>");
    }
}
