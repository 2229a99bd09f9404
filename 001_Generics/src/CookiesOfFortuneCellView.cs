/*
 * Shows the cookies-of-fortune cell: a play button, a hanging card and a stage animator that
 * reflect the CofManager status. SetViewModel wraps the given model, binds the button, subscribes
 * to the status and timer streams, and starts a one-second interval that asks the model to
 * refresh. All three subscriptions live in a dispose bag that is cleared on rebind and on destroy.
 * The status decides availability, which drives button interactivity, the animator flag and the
 * idle pose restored on enable.
 */
using I2.Loc;
using System;
using UnityEngine;
using UniRx;
using Zenject;
using TMPro;
using TMPro.Examples;

public class CookiesOfFortuneCellView : SectionElementView
{
    [Header("References")]
    [SerializeField] private TextMeshProUGUI titleLabel;
    [SerializeField] private TextMeshProUGUI descriptionPart1Label;
    [SerializeField] private TextMeshProUGUI descriptionPart2Label;
    [SerializeField] private WarpTextExample titleLabelBender;
    [SerializeField] private Animator stageAnimator;
    [SerializeField] private ReactiveButtonView playButton;
    [SerializeField] private CookiesOfFortuneCellHangingCard hangingCard;

    private ICofManager cofManager;
    private IScriptLocalization scriptLocalization;
    private CookiesOfFortuneCellViewModel cellViewModel;
    private const string openIdleAnimationName = "OpenIdle";
    private const string showHideIdleAnimationName = "ShowHide";
    private const string closedIdleAnimationName = "ClosedIdle";
    private const string stageActivationVariableName = "IsAvailable";
    private bool isCofAvailable;
    private const float cellUpdateInterval = 1f;
    private DisposeBag disposeBag = new DisposeBag();

    /// <summary>
    /// Called by Zenject; it must run before SetViewModel, which passes both services into the
    /// model.
    /// </summary>
    [Inject] public void ConstructWithInjection(ICofManager cofManager, IScriptLocalization scriptLocalization)
    {
        this.cofManager = cofManager;
        this.scriptLocalization = scriptLocalization;
    }

    private void OnEnable()
    {
        // Restores the last known availability on enable and jumps straight to the end of the
        // matching idle clip on layer 0.
        UpdateAnimatorState(isCofAvailable);
        SetAnimation(isCofAvailable);
    }

    private void UpdateAnimatorState(bool isCofAvailable)
    {
        stageAnimator.SetBool(stageActivationVariableName, isCofAvailable);
    }

    private void SetAnimation(bool isCofAvailable)
    {
        if (isCofAvailable)
        {
            stageAnimator.Play(openIdleAnimationName, 0, 1f);
        }
        else
        {
            stageAnimator.Play(closedIdleAnimationName, 0, 1f);
        }
    }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        // Disposes the previous model's subscriptions, including the interval timer, before
        // binding a new model.
        disposeBag.ClearDisposables();

        cellViewModel = new CookiesOfFortuneCellViewModel(viewModel, cofManager, scriptLocalization);
        base.SetViewModel(cellViewModel);
        playButton.SetViewModel(cellViewModel.CreatePlayButtonViewModel());

        disposeBag.AddDisposable(cellViewModel.UpdateStatusStream.Subscribe(UpdateCell));
        disposeBag.AddDisposable(cellViewModel.UpdatedTimerStream.Subscribe(_ => UpdateTimeLabel()));
        disposeBag.AddDisposable(Observable.Interval(TimeSpan.FromSeconds(cellUpdateInterval)).Subscribe(_ => cellViewModel.UpdateCellStatus()));

        titleLabel.text = cellViewModel.Title;
        descriptionPart1Label.text = cellViewModel.DescriptionPart1;
        descriptionPart2Label.text = cellViewModel.DescriptionPart2;
    }

    private void UpdateCell(CofStatus status)
    {
        // Possible and active count as available. Any status other than locked shows the card's
        // unlocked look, so pending is unavailable but not locked.
        isCofAvailable = status == CofStatus.possible || status == CofStatus.active;
        playButton.SetButtonInteractable(isCofAvailable);
        hangingCard.SetLook(status != CofStatus.locked);
        UpdateAnimatorState(isCofAvailable);
    }

    private void UpdateTimeLabel()
    {
        hangingCard.SetLabelText(cellViewModel.HangingCardInfo);
    }

    private void OnDestroy()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
