/*
 * Mission popup view that fills the target, reward, tip and progress labels from the injected
 * missions manager. A mission start refreshes all of these labels, while a progress change
 * refreshes only the progress label. Zenject hands the manager over through method injection,
 * which must happen before SetViewModel, because SetViewModel fills the labels at once.
 */
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class BeforeRestorationMissionsPopupView<T> : BasePopupWithDisablingLayerView<T> where T : BaseMissionPopupViewModel {
    [SerializeField] private TextMeshProUGUI targetLabel;
    [SerializeField] private TextMeshProUGUI progressLabel;
    [SerializeField] private TextMeshProUGUI rewardLabel;
    [SerializeField] private TextMeshProUGUI tipLabel;

    private IMissionsManager missionsManager;
    /// <summary>
    /// Used only for chop missions, to format the remaining amount.
    /// </summary>
    private readonly PriceFormatter formatter = new PriceFormatter();

    [Inject]
    public void ConstructWithInjection(IMissionsManager missionsManager) {
        this.missionsManager = missionsManager;
    }

    public override void SetViewModel(T viewModel) {
        base.SetViewModel(viewModel);

        // Held in the base's disposeBag, which is cleared on the next SetViewModel and on destroy.
        disposeBag.AddDisposable(viewModel.MissionStartStream.Subscribe(_ => SetInfo()));
        disposeBag.AddDisposable(viewModel.MissionProgressChangeStream.Subscribe(_ => SetProgressLabel()));

        SetInfo();
    }

    private void SetInfo() {
        targetLabel.text = missionsManager.MissionDescription;
        rewardLabel.text = string.Format("{0}: {1}", ScriptLocalization.GENERAL.REWARD, missionsManager.RewardNameWithValues);
        // With no reward tip, the label falls back to the view model's skip info; otherwise it
        // shows the upper-cased tip prefix followed by the tip.
        tipLabel.text = string.IsNullOrEmpty(missionsManager.RewardTip) ? ViewModel.SkipInfo : ScriptLocalization.GENERAL.TIP.ToUpper() + ": " + missionsManager.RewardTip;
        SetProgressLabel();
    }

    /// <summary>
    /// Negative remaining progress is clamped to zero, so -3 shows as 0. Chop missions format the
    /// value with the price formatter; other types use plain ToString. The TextMeshPro mspace tag
    /// gives the digits a fixed width.
    /// </summary>
    private void SetProgressLabel() {
        progressLabel.text = string.Format("{0}: <mspace=25>{1}</mspace>",
            ScriptLocalization.GENERAL.LEFT,
            missionsManager.IsMissionOfTypeActive(MissionType.Chop) ? formatter.FormatOther(DoubleExtension.Max(0d, missionsManager.MissionProgressLeft)) : DoubleExtension.Max(0d, missionsManager.MissionProgressLeft).ToString());
    }
}
