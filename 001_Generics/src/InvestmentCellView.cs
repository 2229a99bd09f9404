/*
 * Binds an investment cell to its view model and keeps it in step. SetViewModel subscribes to the
 * count and possession streams and to the cell button. It also gives the online part, offline
 * part, lock overlay and maxed overlay their own child view models, then writes the icon and
 * title. Activate and Deactivate swap which part is shown and which rect counts as the visible
 * part.
 */
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class InvestmentCellView : SectionElementView
{
    [Header("References")]
    [SerializeField] private ActiveCellPartController activeCellPart;
    [SerializeField] private InactiveCellPartController inactiveCellPart;
    [SerializeField] private Image iconImage;
    [SerializeField] private MultiStateImage iconFrame;
    [SerializeField] private Material disabledIconMaterial;
    [SerializeField] private TextMeshProUGUI titleLabel;

    [SerializeField] OnlineInvestmentCellPartView onlineInvestmentCellPart;
    [SerializeField] OfflineInvestmentCellPartView offlineInvestmentCellPart;

    [SerializeField] private OfflineLockHandlerView offlineLockHandler;
    [SerializeField] private OfflineMaxedHandlerView offlineMaxedHandler;

    [Header("Switchable Parts")]
    [SerializeField] CellLoadingElementView cellLoadingProgressView;

    private UIButton cellActivationButton;
    
    public InvestmentCellViewModel investmentCellViewModel;

    private readonly DisposeBag disposeBag = new DisposeBag();
    
    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        // Throws InvalidCastException if given any other SectionElementViewModel subtype.
        investmentCellViewModel = (InvestmentCellViewModel)viewModel;

        base.SetViewModel(investmentCellViewModel);

        cellActivationButton = GetComponent<UIButton>();

        // Clearing first means the bag holds only the subscriptions made for this view model.
        disposeBag.ClearDisposables();

        // The count stream is backed by a BehaviorSubject, so this fires at once with the current
        // count. The loading arrow is therefore built now and rebuilt after every purchase or
        // removal, taking the then-current price as its boundary.
        disposeBag.AddDisposable(investmentCellViewModel.OnlineInvestmentsCountChangeStream
            .Subscribe(_ => OnOnlineInvestmentsCountChange()));

        // Also replays the current possession flag at once, so the icon is correct before any
        // change arrives.
        disposeBag.AddDisposable(investmentCellViewModel.InvestmentPossessionChangeStream.Subscribe(SetIcon));

        disposeBag.AddDisposable(cellActivationButton.OnClickAsObservable().Subscribe(_ => { viewModel.ElementSelected();}));

        // Each call creates fresh part view models, which are wired to this cell view model's
        // streams when they are created.
        onlineInvestmentCellPart.SetViewModel(investmentCellViewModel.CreateViewModelForOnlineInvestmentPart());
        offlineInvestmentCellPart.SetViewModel(investmentCellViewModel.CreateViewModelForOfflineInvestmentPart());

        offlineLockHandler.SetViewModel(investmentCellViewModel.OfflineLockHandlerViewModel);

        offlineMaxedHandler.SetViewModel(investmentCellViewModel.OfflineMaxedHandlerViewModel);

        SetGeneralData();
    }

    private void OnOnlineInvestmentsCountChange()
    {
        cellLoadingProgressView.SetViewModel(investmentCellViewModel.CreateCellLoadingArrowViewModel());
    }

    private void SetIcon(bool isActive)
    {
        // A null material falls back to the Image's default material. The grey-out material is
        // used only while nothing is possessed.
        iconImage.material = isActive ? null : disabledIconMaterial;

        // A possessed investment gets the Special frame; otherwise the frame shows Disabled.
        iconFrame.SetState(isActive? (int)FrameImageState.Special : (int)FrameImageState.Disabled);
    }

    private void SetGeneralData()
    {
        iconImage.sprite = investmentCellViewModel.InvestmentIcon;

        titleLabel.text = investmentCellViewModel.InvestmentName;
    }

    public override void Activate()
    {
        SetActive(true);
        
        VisiblePart = activeCellPart.GetComponent<RectTransform>();

        base.Activate();
    }

    public override void Deactivate()
    {
        SetActive(false);

        VisiblePart = inactiveCellPart.GetComponent<RectTransform>();

        base.Deactivate();
    }

    private void SetActive(bool active)
    {
        activeCellPart.ChangeState(active);
        inactiveCellPart.ChangeState(!active);
    }
}
