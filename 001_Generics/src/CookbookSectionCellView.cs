/*
 * Unity view for the single cookbook cell. After Zenject injects the resource loader, SetViewModel
 * casts the generic view model to the cookbook one, wires three streams and fills the UI. Icons,
 * title, description and bonus headers are set once. The bonus value labels are rewritten whenever
 * the view model signals a model update. The exclamation mark follows the claim-available stream,
 * and button clicks go back to the view model's CellTapped.
 */
using Zenject;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class CookbookSectionCellView : SectionElementView
{
    [Header("Components")]
    [SerializeField] private Image cookbookIconImage;
    [SerializeField] private Image currentCountryImage;
    [SerializeField] private Image exclamationMarkImage;
    [SerializeField] private TextMeshProUGUI title;
    [SerializeField] private TextMeshProUGUI description;

    [SerializeField] private TextMeshProUGUI onlineInvestmentsBonusHeader;
    [SerializeField] private TextMeshProUGUI onlineInvestmentsBonusValueLabel;
    [SerializeField] private TextMeshProUGUI offlineInvestmentsBonusHeader;
    [SerializeField] private TextMeshProUGUI offlineInvestmentsBonusValueLabel;
    [SerializeField] private TextMeshProUGUI chopValueBonusHeader;
    [SerializeField] private TextMeshProUGUI chopValueBonusValueLabel;

    [SerializeField] private Button cellActivationButton;

    private CookbookSectionCellViewModel cookbookCellViewModel;
    private ResourcesLoader resourcesLoader;

    [Inject]
    public void ConstructWithInjection(ResourcesLoader resourcesLoader)
    {
        this.resourcesLoader = resourcesLoader;
    }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        // The cast throws InvalidCastException if any other view model type is passed in.
        cookbookCellViewModel = (CookbookSectionCellViewModel)viewModel;
        base.SetViewModel(cookbookCellViewModel);
        cookbookCellViewModel.ModelUpdateStream.Subscribe(_ => UpdateBonusLabels());
        // ClaimAvailableStream is backed by a BehaviorSubject, so subscribing replays the current
        // value at once and sets the mark immediately.
        cookbookCellViewModel.ClaimAvailableStream.Subscribe(SetExclamationMark);
        cellActivationButton.OnClickAsObservable().Subscribe(_ => cookbookCellViewModel.CellTapped());

        SetStaticData();
        // The update stream fires only on later changes, so the labels are filled once here.
        UpdateBonusLabels();
    }

    private void SetStaticData()
    {
        // Sprites are loaded from the model's paths only in this method, so they are set once per
        // SetViewModel.
        cookbookIconImage.sprite = resourcesLoader.LoadSprite(cookbookCellViewModel.CookbookIconPath);
        currentCountryImage.sprite = resourcesLoader.LoadSprite(cookbookCellViewModel.CurrentCountryIconPath);
        title.text = cookbookCellViewModel.Title;
        description.text = cookbookCellViewModel.Description;
        onlineInvestmentsBonusHeader.text = I2.Loc.ScriptLocalization.GENERAL.ONLINE_INVESTMENTS;
        offlineInvestmentsBonusHeader.text = I2.Loc.ScriptLocalization.GENERAL.OFFLINE_INVESTMENTS;
        chopValueBonusHeader.text = I2.Loc.ScriptLocalization.GENERAL.CHOP_VALUE;
    }

    private void SetExclamationMark(bool isVisible)
    {
        exclamationMarkImage.gameObject.SetActive(isVisible);
    }

    private void UpdateBonusLabels()
    {
        // Bonuses are fractions, so the value is multiplied by 100 before formatting; for example,
        // 0.5 becomes "+50%".
        onlineInvestmentsBonusValueLabel.text = string.Format("+{0}%", cookbookCellViewModel.OnlineInvestmentsBonus * 100);
        offlineInvestmentsBonusValueLabel.text = string.Format("+{0}%", cookbookCellViewModel.OfflineInvestmentsBonus * 100);
        chopValueBonusValueLabel.text = string.Format("+{0}%", cookbookCellViewModel.ChopValueBonus * 100);
    }
}
