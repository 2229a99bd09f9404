/*
 * Shows the microwave cell by wrapping the given model in a MicrowaveCellViewModel, binding the
 * play button to it and filling the labels.
 */
using DG.Tweening;
using I2.Loc;
using UnityEngine;
using Zenject;
using TMPro;

public class MicrowaveCellView : SectionElementView
{
    [Header("References")]
    [SerializeField] private TextMeshProUGUI titleLabel;
    [SerializeField] private TextMeshProUGUI descriptionLabel;
    [SerializeField] private ReactiveButtonView playButton;

    [Header("Parameters")]
    [SerializeField] private Color coinsColor;
    [SerializeField] private Color starsColor;

    private IPopupsManager popupsManager;
    private MicrowaveCellViewModel cellViewModel;

    /// <summary>
    /// Injected as the concrete PopupsManager but stored as IPopupsManager for the model.
    /// </summary>
    [Inject] public void ConstructWithInjection(PopupsManager popupsManager)
    {
        this.popupsManager = popupsManager;
    }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        cellViewModel = new MicrowaveCellViewModel(viewModel, popupsManager);
        base.SetViewModel(cellViewModel);
        playButton.SetViewModel(cellViewModel.CreatePlayButtonViewModel());
        SetCellData();
    }

    private void SetCellData()
    {
        titleLabel.text = cellViewModel.Title.ToUpper();
        // Replaces rich-text tag pair 1 with a color tag in coinsColor and pair 2 with one in
        // starsColor, then adds the second description after a blank line. For example, a pure red
        // coinsColor yields <color=#FF0000>.
        descriptionLabel.text = string.Format("{0}\n\n{1}",
            cellViewModel.DescriptionPart1.Replace(Constants.RichTextBeginingTag(1), $"<color=#{ColorUtility.ToHtmlStringRGB(coinsColor)}>").Replace(Constants.RichTextEndingTag(1), "</color>")
            .Replace(Constants.RichTextBeginingTag(2), $"<color=#{ColorUtility.ToHtmlStringRGB(starsColor)}>").Replace(Constants.RichTextEndingTag(2), "</color>"),
            cellViewModel.DescriptionPart2);
    }
}
