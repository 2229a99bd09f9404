/*
 * Shows the summary after a star restoration: the bonus percentage plus share and yay buttons. The
 * buttons and the info text are set when the view model is assigned, and the bonus label is
 * refreshed on each open before the base open runs.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Zenject;

public class YouHaveRestoredWithStarsPopupView<T> : BasePopupView<T> where T : YouHaveRestoredWithStarsPopupViewModel
{
    #region Private editor fields
    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI bonusValueLabel;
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

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        shareButton.SetViewModel(ViewModel.CreateViewModelForShareButton());
        yayButton.SetViewModel(ViewModel.CreateViewModelForYayButton());

        // "#1" in the info text becomes this sized star tag, and "#2" becomes a blank line.
        string starIconText = $"<size={currencyIconSize}>{"<sprite name=star>"}</size>";
        string enter = $"\n\n";
        infoLabel.text = ScriptLocalization.RESTORATION.YOU_HAVE_RESTORED_INFO.Replace("#1", starIconText).Replace("#2", enter);
    }

    protected override void OpenPopup()
    {
        SetInfo();
        base.OpenPopup();
    }

    private void SetInfo()
    {
        // A bonus of 0.4 from two restorations shows as "40%".
        bonusValueLabel.text = $"{ViewModel.RestorationBonus * 100d}%";
    }
}
