/*
 * Completed-mission popup view that shows the mission description, the reward and the collect
 * button text from the injected missions manager. It refreshes these whenever its view model
 * reports that the target was reached. The collect button is bound to the button model that the
 * view model builds.
 */
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class MissionCompletedPopupView<T> : BasePopupView<T> where T : MissionCompletedPopupViewModel {
    [Header("Components")]
    [SerializeField] private TextMeshProUGUI targetLabel;
    [SerializeField] private TextMeshProUGUI rewardLabel;
    [SerializeField] private TextMeshProUGUI collectButtonLabel;
    [SerializeField] private ReactiveButtonView collectButton;

    [Header("Parameters")] [SerializeField]
    private int modifierIconSize;

    private PriceFormatter formatter = new PriceFormatter();
    private IMissionsManager missionsManager;

    [Inject]
    public void ConstructWithInjection(IMissionsManager missionsManager) {
        this.missionsManager = missionsManager;
    }

    public override void SetViewModel(T viewModel) {
        base.SetViewModel(viewModel);
        viewModel.MissionTargetReachedStream.Subscribe(_ => SetInfo());

        // The view model returns the same button model on every call, so binding again reuses one
        // button model.
        collectButton.SetViewModel(ViewModel.CreateViewModelForCollectButton());
        SetInfo();
    }

    private void SetInfo() {
        targetLabel.text = missionsManager.MissionDescription;
        rewardLabel.text = string.Format("{0}: {1}", ScriptLocalization.GENERAL.REWARD, missionsManager.RewardNameWithValues);
        // The collect label is the upper-cased collect word, a space, then the manager's reward
        // button description.
        collectButtonLabel.text = ScriptLocalization.GENERAL.COLLECT.ToUpper() + " " + missionsManager.RewardButtonDescription;
    }
}
