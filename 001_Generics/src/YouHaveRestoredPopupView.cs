/*
 * Shows the restoration summary: the bonus percentage, the time spent in the current country and
 * in the whole game, plus share and yay buttons. The buttons and the info text are set up in
 * SetViewModel, while the figures are refreshed on each open, before the base open runs.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

public class YouHaveRestoredPopupView<T> : BasePopupView<T> where T : YouHaveRestoredPopupViewModel
{
    #region Private editor fields
    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI bonusValueLabel;
    [SerializeField]
    private TextMeshProUGUI timeSpentInCountryLabel;
    [SerializeField]
    private TextMeshProUGUI timeSpentInGameLabel;
    [SerializeField]
    private TextMeshProUGUI infoLabel;
    [SerializeField]
    private ReactiveButtonView shareButton;
    [SerializeField]
    private ReactiveButtonView yayButton;

    [Header("Parameters")]
    [SerializeField]
    private int currencyIconSize;
    #endregion

    #region Private variables
    private TimeFormatter timeFormatter;
    private TravelAgency travelAgency;
    #endregion

    [Inject]
    public void ConstructWithInjection(TravelAgency travelAgency)
    {
        this.travelAgency = travelAgency;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        // The formatter must exist before OpenPopup, because SetInfo uses it.
        timeFormatter = new TimeFormatter();

        shareButton.SetViewModel(ViewModel.CreateViewModelForShareButton());
        yayButton.SetViewModel(ViewModel.CreateViewModelForYayButton());

        string starIconText = $"<size={currencyIconSize}>{"<sprite name=star>"}</size>";
        string enter = $"\n\n";
        // "#1" becomes the star sprite tag and "#2" becomes a blank line between paragraphs.
        infoLabel.text = ScriptLocalization.RESTORATION.YOU_HAVE_RESTORED_INFO.Replace("#1", starIconText).Replace("#2", enter);
    }

    protected override void OpenPopup()
    {
        // Labels are filled before the base open, so the popup appears with current values.
        SetInfo();
        base.OpenPopup();
    }

    private void SetInfo()
    {
        // RestorationBonus is a fraction: one restoration gives 0.2, which shows as "20%".
        bonusValueLabel.text = $"{ViewModel.RestorationBonus * 100d}%";
        timeSpentInCountryLabel.text = $"{travelAgency.CurrentCountryName}: {timeFormatter.FormatWithMaxRangeInDays(ViewModel.TimeSpentInCountry, false, " ")}";
        timeSpentInGameLabel.text = $"{ScriptLocalization.GENERAL.THIS_GAME}: {timeFormatter.FormatWithMaxRangeInDays(ViewModel.TimeSpentInGame, false, " ")}";
    }
}
