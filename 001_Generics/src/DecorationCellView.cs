/*
 * Abstract base view for one decoration cell. It binds to a DecorationCellViewModel, hands child
 * view models to the button, glow and particle views, and redraws every child component whenever
 * the model pushes a new state. Subclasses supply the description text and may extend SetLook.
 */
using System.Collections.Generic;
using TMPro;
using UniRx;
using UnityEngine;

public abstract class DecorationCellView : SectionElementView
{
    [Header("Components")]
    [SerializeField] protected DecorationCellBackground cellBackground;
    [SerializeField] protected DecorationMarks marks;
    [SerializeField] protected DecorationTitleLabel titleLabel;
    [SerializeField] protected DecorationIcon icon;
    [SerializeField] protected DecorationButton decorationButton;
    [SerializeField] protected TextMeshProUGUI descriptionLabel;
    [SerializeField] protected ReactiveGameObjectView glowView;
    [SerializeField] protected ParticleSingleView particleSingleView;

    private DisposeBag disposeBag = new DisposeBag();
    private DecorationCellViewModel decorationCellViewModel;
    private List<UnityEngine.Events.UnityAction> stateChangeActions;


    protected DecorationCellView()
    { }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        decorationCellViewModel = (DecorationCellViewModel)viewModel;

        // Clearing first drops the state subscription of any previously bound model, so a rebound
        // view stops reacting to the old cell.
        disposeBag.ClearDisposables();
        disposeBag.AddDisposable(decorationCellViewModel.DecorationStateChangeStream.Subscribe(SetState));

        decorationButton.SetViewModel(decorationCellViewModel.CreateViewModelForDecorationButton());
        glowView.SetViewModel(decorationCellViewModel.CreateGlowViewModel());
        particleSingleView.SetViewModel(decorationCellViewModel.CreateParticleSingleViewModel());

        // Runs after the subscription and draws the current state once, because the subject only
        // reports later changes.
        SetDecorationCellVariables();
    }

    private void SetDecorationCellVariables()
    {
        titleLabel.SetText(decorationCellViewModel.Name);
        icon.SetIconSprite(decorationCellViewModel.Icon);
        SetState(decorationCellViewModel.CurrentState);
    }

    private void SetState(DecorationCellState cellState)
    {
        SetLook(cellState);
    }

    protected virtual void SetLook(DecorationCellState cellState)
    {
        cellBackground.SetBackgroundLook(cellState);
        marks.SetMarks(cellState);
        titleLabel.SetTitleLook(cellState);
        icon.SetIconLook(cellState);
        // CanHide is read from the model on each redraw and decides the Active label and whether
        // the button can be tapped.
        decorationButton.SetButtonLook(cellState, decorationCellViewModel.CanHide);
        SetDescriptionLabel(cellState);
    }

    protected abstract void SetDescriptionLabel(DecorationCellState cellState);
}
