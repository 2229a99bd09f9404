/*
 * Binds the restoration unlock cell. Injected managers are passed into a new
 * UnlockRestorationItemCellViewModel that wraps the section view model. State changes from it
 * drive the buttons, the description and the claimable mark. A count indicator prefab is
 * instantiated and bound to its own view model. Activate and Deactivate swap the active and
 * inactive parts and the rect treated as visible.
 */
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class UnlockRestorationItemCellView : SectionElementView
{
    [Header("References")]
    [SerializeField] private ActiveCellPartController activeCellPart;
    [SerializeField] private InactiveCellPartController inactiveCellPart;
    [SerializeField] private UIButton elementActivationButton;

    [SerializeField] private TextMeshProUGUI descriptionLabel;

    [SerializeField] private UnlockRestorationButtonsView unlockRestorationButtonsView;

    [SerializeField] private ReactiveButtonView unlockButtonView;

    [SerializeField] private GameObject claimableMark;

    [SerializeField] private Transform countIndicatorParent;

    [Header("Prefabs")]
    [SerializeField] private GameObject countIndicatorPrefab;

    private UnlockRestorationItemCellViewModel unlockRestorationItemCellViewModel;

    private RestorationManager restorationManager;
    private DecorationManager decorationManager;
    private PopupsManager popupsManager;
    
    /// <summary>
    /// Must run before SetViewModel, since the managers stored here go into the wrapped view model.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(RestorationManager restorationManager,
        DecorationManager decorationManager,
        PopupsManager popupsManager)
    {
        this.restorationManager = restorationManager;
        this.decorationManager = decorationManager;
        this.popupsManager = popupsManager;
    }

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        // The base is bound to the original view model, while a new wrapper is built around it for
        // this cell's own state.
        unlockRestorationItemCellViewModel = new UnlockRestorationItemCellViewModel(viewModel,
            restorationManager, decorationManager, popupsManager);

        unlockButtonView.SetViewModel(unlockRestorationItemCellViewModel.CreateViewModelForUnlockButton());

        // The state stream is a plain Subject and does not replay. The current state is therefore
        // applied by hand after subscribing.
        unlockRestorationItemCellViewModel.CellStateChangeSubject.Subscribe(SetState);

        // A click selects the original section view model, not the wrapper.
        elementActivationButton.OnClickAsObservable().Subscribe(_ => { viewModel.ElementSelected(); });

        SetState(unlockRestorationItemCellViewModel.UnlockRestorationItemCellState);

        // Each SetViewModel call instantiates another indicator under the parent.
        InitailizeCountIndicator(unlockRestorationItemCellViewModel);
    }

    private void SetState(UnlockRestorationItemCellState state)
    {
        unlockRestorationButtonsView.SetButtonLook(state);
        // The description is read again from the view model's current state on each change.
        descriptionLabel.text = unlockRestorationItemCellViewModel.Description();

        if (state == UnlockRestorationItemCellState.AbleToUnlock)
        {
            // The claimable mark shows only in AbleToUnlock; Maxed and UnableToUnlock both hide
            // it.
            claimableMark.SetActive(true);
        }
        else
        {
            claimableMark.SetActive(false);
        }
    }

    private void InitailizeCountIndicator(UnlockRestorationItemCellViewModel viewModel)
    {
        var indicator = Instantiate(countIndicatorPrefab);

        // Passing false keeps the prefab's local layout instead of its world position.
        indicator.transform.SetParent(countIndicatorParent, false);

        var indicatorView = indicator.GetComponent<CountIndicatorView>();
        indicatorView.SetViewModel(viewModel.CreateCountIndicatorViewModel());
    }

    public override void Activate()
    {
        // The active look is applied before base.Activate. Deactivate does the reverse and calls
        // the base before switching the look.
        SetLookWhenCellIsActive();

        base.Activate();
    }

    private void SetLookWhenCellIsActive()
    {
        VisiblePart = activeCellPart.GetComponent<RectTransform>();

        activeCellPart.ChangeState(true);

        inactiveCellPart.ChangeState(false);
    }

    public override void Deactivate()
    {
        base.Deactivate();

        SetLookWhenCellIsInactive();
    }

    private void SetLookWhenCellIsInactive()
    {
        // The inactive part's rect becomes the visible part, which mirrors
        // SetLookWhenCellIsActive.
        VisiblePart = inactiveCellPart.GetComponent<RectTransform>();

        activeCellPart.ChangeState(false);

        inactiveCellPart.ChangeState(true);
    }
}
