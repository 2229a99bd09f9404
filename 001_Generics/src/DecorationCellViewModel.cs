/*
 * Holds one decoration cell's state and the rules for moving between Locked, UnlockInProgress,
 * Claimable, Active and Disabled. Each setter stores CurrentState and pushes it on a subject that
 * the view and the glow model subscribe to. Button taps come through the model built by
 * CreateViewModelForDecorationButton and are routed by HandleEventOnButtonTap. The manager's
 * enable and disable streams, filtered to this Id, force Active or Disabled from outside, and a
 * claim fires decorationClaimSubject, which plays the particle model.
 */
using UniRx;
using UnityEngine;
using System;

public class DecorationCellViewModel : SectionElementViewModel
{
    protected readonly Subject<DecorationCellState> decorationStateChange = new Subject<DecorationCellState>();
    protected readonly Subject<UniRx.Unit> decorationClaimSubject = new Subject<UniRx.Unit>();
    protected DecorationManager decorationManager;
    protected PopupsManager popupsManager;
    private int elementId;
    protected readonly DecorationData model;

    private IOnActionSFXCreator<UniRx.Unit> onClaimSFXCreator;

    public DecorationCellViewModel(DecorationData model, int elementId, PopupsManager popupsManager, DecorationManager decorationManager, FocusingCenter focusingCenter, IAudioManager audioManager) : base(elementId, focusingCenter, audioManager)
    {
        this.model = model;
        // Set without pushing on the stream; the shown subclasses replace it from their
        // constructors.
        CurrentState = DecorationCellState.Disabled;
        this.popupsManager = popupsManager;
        this.decorationManager = decorationManager;

        disposeBag.AddDisposable(decorationManager.DecorationDisableStream.Where(x => x == Id).Subscribe((_) => OnDecorationDisable()));
        disposeBag.AddDisposable(decorationManager.DecorationEnableStream.Where(x => x == Id).Subscribe((_) => OnDecorationEnable()));
        model.WantsFocusStream.Subscribe(_ => OnCellFocusFromOutside());

        onClaimSFXCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/mission_completed");
    }

    public string Name
    {
        get { return model.Name; }
    }

    public int Id
    {
        get { return model.Id; }
    }

    public Sprite Icon
    {
        get { return model.Icon; }
    }

    public DecorationPlacement Placement
    {
        get { return model.Placement; }
    }

    public string DecorationPosition
    {
        // The key uses the placement's integer value, so a placement with value 2 looks up
        // DECORATIONS/PLACEMENT/ENUM_2.
        get { return I2.Loc.LocalizationManager.GetTranslation(string.Format("DECORATIONS/PLACEMENT/ENUM_{0}", (int)Placement)); }
    }

    /// <summary>
    /// Set true by SetUnlockedState and false by the locked and claim setters; Active and Disabled
    /// transitions leave it unchanged.
    /// </summary>
    public bool Claimed { get; protected set; }

    public DecorationCellState CurrentState { get; protected set; }

    public bool IsActive { get { return decorationManager.IsDecorationActive(Id); } }

    public bool CanHide
    {
        // False only for Storage and Table placements, which the button handler in this class then
        // refuses to hide.
        get { return Placement != DecorationPlacement.Storage && Placement != DecorationPlacement.Table; }
    }

    public IObservable<DecorationCellState> DecorationStateChangeStream
    {
        get { return decorationStateChange.AsObservable(); }
    }

    public IObservable<UniRx.Unit> DecorationClaimStream
    {
        get { return decorationClaimSubject; }
    }



    public virtual ReactiveButtonViewModel CreateViewModelForDecorationButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        disposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(x => HandleEventOnButtonTap()));
        return viewModel;
    }

    public virtual ReactiveGameObjectViewModel CreateGlowViewModel()
    {
        // The glow is on exactly while the state is Claimable; the initial value covers the state
        // at creation, since the subject does not replay.
        var viewModel = new ReactiveGameObjectViewModel(IsClaimable(CurrentState));
        disposeBag.AddDisposable(DecorationStateChangeStream.Subscribe(x => viewModel.SetActive(IsClaimable(x))));
        return viewModel;
    }

    public virtual ParticleSingleViewModel CreateParticleSingleViewModel()
    {
        var viewModel = new ParticleSingleViewModel();
        disposeBag.AddDisposable(DecorationClaimStream.Subscribe(_ => viewModel.Play()));
        return viewModel;
    }

    private bool IsClaimable(DecorationCellState state)
    {
        return state == DecorationCellState.Claimable;
    }

    #region Decoration Logic Handle Button

    protected virtual void HandleEventOnButtonTap()
    {
        // States without a case here, such as Locked and UnlockInProgress, make a tap do nothing.
        switch (CurrentState)
        {
            case DecorationCellState.Claimable:
                // Claiming moves to Disabled with Claimed true, not to Active; a further tap in
                // Disabled then calls SetActiveState.
                SetUnlockedState();
                PlayClaimingSound();
                decorationClaimSubject.OnNext(UniRx.Unit.Default);
                break;

            case DecorationCellState.Active:
                if (!CanHide)
                {
                    // A Table decoration, for example, stays Active when tapped and nothing is
                    // pushed.
                    return;
                }
                SetDisabledState();                
                break;

            case DecorationCellState.Disabled:
                SetActiveState();
                break;
        }
    }

    protected void PlayClaimingSound()
    {
        onClaimSFXCreator.CreateSoundWithoutStream(UniRx.Unit.Default);
    }

    #endregion

    #region Decoration Logic State

    protected virtual void SetLockedState()
    {
        Claimed = false;
        CurrentState = DecorationCellState.Locked;
        PushStateIndexOnStream(CurrentState);
    }

    protected virtual void SetClaimState()
    {
        Claimed = false;
        CurrentState = DecorationCellState.Claimable;
        PushStateIndexOnStream(CurrentState);
    }

    protected virtual void SetUnlockedState()
    {
        Claimed = true;
        CurrentState = DecorationCellState.Disabled;
        PushStateIndexOnStream(CurrentState);
    }

    protected virtual void SetActiveState()
    {
        // The state is pushed before the manager places the model, so subscribers redraw first;
        // restaurant view 0 is shown last.
        CurrentState = DecorationCellState.Active;
        PushStateIndexOnStream(CurrentState);
        decorationManager.ChangeDecorationElement(model);
        popupsManager.RestaurantViewPopup.ViewModel.ShowRestaurantView(0);
    }

    protected virtual void SetDisabledState()
    {
        // Opposite order to SetActiveState: the manager hides the model and the view is shown
        // before Disabled is pushed.
        decorationManager.HideDecorationElement(model);
        popupsManager.RestaurantViewPopup.ViewModel.ShowRestaurantView(0);
        CurrentState = DecorationCellState.Disabled;
        PushStateIndexOnStream(CurrentState);
    }

    protected void PushStateIndexOnStream(DecorationCellState cellState)
    {
        decorationStateChange.OnNext(cellState);
    }

    #endregion

    #region Disable and Enable Cell

    private void OnDecorationDisable()
    {
        DisableCell();
    }

    private void OnDecorationEnable()
    {
        EnableCell();
    }

    private void DisableCell()
    {
        // Driven by the manager's disable stream for this Id; unlike SetDisabledState it neither
        // calls the manager nor shows a restaurant view.
        CurrentState = DecorationCellState.Disabled;
        PushStateIndexOnStream(CurrentState);
    }

    protected void EnableCell()
    {
        // Used by the enable stream and by subclass initial-state logic; it only sets and pushes
        // Active, without placing the decoration.
        CurrentState = DecorationCellState.Active;
        PushStateIndexOnStream(CurrentState);
    }
    #endregion
}
