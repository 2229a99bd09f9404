using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A cell in an achievement section that redraws every field whenever the achievement's progress
/// changes.
/// </summary>
public class AchievementCellView : SectionElementView
{
    [Header("References")]
    [SerializeField] private TextMeshProUGUI nameLabel;
    [SerializeField] private TextMeshProUGUI descriptionLabel;
    [SerializeField] private TextMeshProUGUI progressLabel;
    [SerializeField] private Image icon;
    [SerializeField] private Image progressBar;
    [SerializeField] private GameObject achievedMark;

    private AchievementCellViewModel cellViewModel;

    /// <summary>
    /// Draws once right away as well, so the cell is filled without waiting for a progress change.
    /// </summary>
    public void SetViewModel(AchievementCellViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        cellViewModel = viewModel;
        viewModel.UpdateStream.Subscribe(_ => UpdateCell());
        UpdateCell();
    }

    private void UpdateCell()
    {
        nameLabel.text = cellViewModel.Name;
        descriptionLabel.text = cellViewModel.Description;
        progressLabel.text = cellViewModel.ProgressText;
        icon.sprite = cellViewModel.Icon;
        progressBar.fillAmount = cellViewModel.Progress;
        achievedMark.SetActive(cellViewModel.IsMaxed);
    }
}
