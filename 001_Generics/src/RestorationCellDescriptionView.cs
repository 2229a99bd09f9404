/*
 * Shows the restoration description, turning the view model's tag markers into TextMeshPro rich
 * text colored with restoreNowColor.
 */
using TMPro;
using UniRx;
using UnityEngine;

public class RestorationCellDescriptionView : MonoBehaviour
{
    #region References

    [Header("References")]
    [SerializeField]
    private TextMeshProUGUI descriptionLabel;

    #endregion

    [Header("Parameters")]
    [SerializeField]
    private Color restoreNowColor;

    private RestorationCellDescriptionViewModel viewModel;
    private DisposeBag disposeBag = new DisposeBag();

    public void SetViewModel(RestorationCellDescriptionViewModel viewModel)
    {
        // Drops the subscription to any earlier view model. The BehaviorSubject hands over its
        // latest text at once.
        disposeBag.ClearDisposables();
        this.viewModel = viewModel;
        disposeBag.AddDisposable(viewModel.DescriptionChangeStream.Subscribe(SetDescriptionLabel));
    }

    private void SetDescriptionLabel(string text)
    {
        string richText = text;
        // This is an RGB hex without alpha, so the alpha of restoreNowColor is ignored.
        string colorHex = ColorUtility.ToHtmlStringRGB(restoreNowColor);
        richText = richText.Replace(Constants.RichTextBeginingTag(1), string.Format("<color=#{0}>", colorHex));
        richText = richText.Replace(Constants.RichTextEndingTag(1), "</color>");
        // The replacement tag becomes the colored cost plus a star sprite. For example, color hex
        // FF0000 gives <color=#FF0000>150</color> <sprite name=star>.
        richText = richText.Replace(Constants.ReplacementTag(1), string.Format("<color=#{0}>{1}</color> {2}", colorHex, viewModel.RestorationCost, "<sprite name=star>"));
        descriptionLabel.text = richText;
    }

}
