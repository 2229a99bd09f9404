/*
 * Unity view for the microwave popup that builds one spin cell per configured spin and binds the
 * congratulations view, the odds view and the odds button to view models made by its view model. A
 * spin from SpinStream shows the reward container, picks a random modifier and fills the bonus
 * arrays, then a coroutine cycles the rewards before opening congratulations. Opening the popup
 * resets the display and, if the manager holds a chosen modifier, goes straight to congratulations
 * for it. FinishedStream resets the display to idle.
 */
using System.Collections;
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class MicrowavePopupView<T> : BasePopupWithDisablingLayerView<T> where T : MicrowavePopupViewModel
{
    [Header("References")]
    [SerializeField]
    private MultiStateImage displayImage;

    [SerializeField]
    private GameObject rewardContainer;

    [SerializeField]
    private UnityEngine.UI.Image rewardIcon;

    [SerializeField]
    private TextMeshProUGUI rewardLabel;

    [SerializeField]
    private Animator knobAnimator;

    [SerializeField]
    private ReactiveButtonView oddsButton;

    [SerializeField]
    private GameObject spinCellsContainer;

    [Header("Sub Popups")]
    [SerializeField]
    private MicrowaveCongratulationsView congratulationsView;

    [SerializeField]
    private MicrowaveOddsViewWrapper oddsView;

    [Header("Parameters")]
    [SerializeField]
    private GameObject spinCellPrefab;

    private DiContainer diContainer;

    private IMicrowaveManager microwaveManager;

    private IScriptLocalization scriptLocalization;

    /// <summary>
    /// Zenject calls this injection method; SetViewModel and CreateSpinCells use the manager,
    /// localization and container, so injection must come before a view model is set.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(
        MicrowaveManager microwaveManager,
        IScriptLocalization scriptLocalization,
        DiContainer diContainer)
    {
        this.microwaveManager = microwaveManager;
        this.scriptLocalization = scriptLocalization;
        this.diContainer = diContainer;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        viewModel.FinishedStream.Subscribe(_ => { ResetMicrowave(); });
        viewModel.SpinStream.Subscribe(Spin);
        congratulationsView.SetViewModel(ViewModel.CreateCongratulationsViewModel());
        oddsView.SetViewModel(ViewModel.CreateViewModelForMicrowaveOdds(), this.microwaveManager, this.scriptLocalization);
        oddsButton.SetViewModel(ViewModel.CreateOddsButtonViewModel());

        CreateSpinCells();
    }

    private void CreateSpinCells()
    {
        for (int i = 0; i < ViewModel.SpinsCount; i++)
        {
            // Instantiating through the DI container lets the cell prefab receive injections; cell
            // i gets the view model for spin i, so cells follow the spin collection's order.
            var cell = diContainer.InstantiatePrefab(spinCellPrefab, spinCellsContainer.transform);
            cell.GetComponent<MicrowaveSpinCellView>().SetViewModel(ViewModel.CreateMicrowaveSpinCellViewModel(i));
        }
    }

    protected override void OpenPopup()
    {
        base.OpenPopup();

        ResetMicrowave();

        if (microwaveManager.ChosenModifier != null)
        {
            ShowOnlyCongratulations(microwaveManager.ChosenModifier);
        }
    }

    private void ResetMicrowave()
    {
        // State 0 is the idle display; Spin switches to state 1.
        displayImage.SetState(0);
        SetRewardContainerActive(false);
    }

    private void SetRewardContainerActive(bool active)
    {
        rewardContainer.SetActive(active);
    }

    private void Spin(MicrowaveSpinType type)
    {
        displayImage.SetState(1);
        SetRewardContainerActive(true);
        knobAnimator.SetTrigger("Animate");
        // The modifier must be chosen before PopulateBonusSprites, which puts the chosen reward's
        // icon and value in the last slot of the animation arrays.
        ViewModel.ChooseRandomModifier(type);
        ViewModel.PopulateBonusSprites(type);
        // Investments-income modifiers show their plain name; every other type shows the name with
        // its values.
        string description = ViewModel.ChosenModifierType == ModifierType.InvestmentsIncome
            ? ViewModel.ChosenModifierName
            : ViewModel.ChosenModifierDescription;
        congratulationsView.SetBonus(ViewModel.ChosenModifierSprite, description, ViewModel.ChosenModifierType,
            ViewModel.ChosenModifierValue, ViewModel.ChosenModifierValueWithBonus);
        StartAnimation(0.01f);
    }

    private void ShowOnlyCongratulations(Modifier modifier)
    {
        ViewModel.SetChosenModifier(modifier);
        string description = ViewModel.ChosenModifierType == ModifierType.InvestmentsIncome
            ? ViewModel.ChosenModifierName
            : ViewModel.ChosenModifierDescription;
        congratulationsView.SetBonus(ViewModel.ChosenModifierSprite, description, ViewModel.ChosenModifierType,
            ViewModel.ChosenModifierValue, ViewModel.ChosenModifierValueWithBonus);
        ViewModel.OpenCongratulationsView();
        SetRewardContainerActive(false);
    }

    private void StartAnimation(float time)
    {
        StartCoroutine(StartAnimationCrt(time));
    }

    /// <summary>
    /// Each step shows one sprite with its value, then waits 0.01 s longer than the step before.
    /// With the 0.01 start passed by Spin and 22 entries, the waits run 0.01, 0.02 … 0.22 s, about
    /// 2.53 s in all, so the cycle slows and stops on the last entry, the chosen reward. A fixed
    /// 0.5 s pause follows before congratulations open.
    /// </summary>
    private IEnumerator StartAnimationCrt(float time)
    {
        var waitFor = time;
        var currentSpriteIndex = 0;
        while (currentSpriteIndex < ViewModel.SpinBonusSprites.Length)
        {
            rewardIcon.sprite = ViewModel.SpinBonusSprites[currentSpriteIndex % ViewModel.SpinBonusSprites.Length];
            rewardLabel.text = $"x{ViewModel.SpinBonusValues[currentSpriteIndex]}";
            currentSpriteIndex++;
            yield return new WaitForSeconds(waitFor);

            waitFor += 0.01f;
        }

        yield return new WaitForSeconds(0.5f);
        ViewModel.OpenCongratulationsView();
        SetRewardContainerActive(false);
    }
}
