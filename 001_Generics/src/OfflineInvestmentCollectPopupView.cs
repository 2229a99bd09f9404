/*
 * Two-option view for collecting offline income. The amount appears after a coin sprite, in the
 * highlight color. The localized earn-more text has one tag pair recolored. The double button is
 * shown only when the view model allows doubling.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using Zenject;

public class OfflineInvestmentCollectPopupView<T> : TwoOptionsPopupView<T> where T : OfflineInvestmentCollectPopupViewModel {
    [SerializeField] private TextMeshProUGUI amountLabel;
    [SerializeField] private TextMeshProUGUI earnMoreLabel;
    [SerializeField] private TextMeshProUGUI doubleButtonLabel;
    [SerializeField] private GameObject doubleButtonContainer;
    [SerializeField] private Color highlightColor;

    public override void SetViewModel(T viewModel) {
        base.SetViewModel(viewModel);

        // Example: with a pure red highlight, the label is the coin sprite tag, a space, then the
        // amount inside a color tag with FF0000.
        amountLabel.text = string.Format("{0} {1}{2}{3}", "<sprite name=coin>", string.Format("<color=#{0}>", ColorUtility.ToHtmlStringRGB(highlightColor)), ViewModel.AmountString, "</color>");
        // Replaces the markers that Constants returns for index 1 with opening and closing
        // highlight color tags.
        earnMoreLabel.text = ScriptLocalization.POPUP_OFFLINE_COLLECT.EARN_MORE
            .Replace(Constants.RichTextBeginingTag(1), string.Format("<color=#{0}>", ColorUtility.ToHtmlStringRGB(highlightColor)))
            .Replace(Constants.RichTextEndingTag(1), "</color>");

        doubleButtonLabel.text = ScriptLocalization.GENERAL.DOUBLE.ToUpper();


        doubleButtonContainer.SetActive(ViewModel.CanDouble);
    }
}
