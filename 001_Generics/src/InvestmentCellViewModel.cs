/*
 * Presents one investment id as a cell's data. It keeps three BehaviorSubjects: whether coins
 * cover the next online price, the online count, and whether any online copy is owned. Bank coin
 * changes and model purchase or removal events for this id feed them. The same streams drive the
 * offline lock and offline maxed overlay states, which are recomputed from the model each time.
 * Child view models for the online part, the offline part and the loading arrow are subscribed to
 * these subjects when they are created, so each starts with the current values.
 */
using System;
using UniRx;
using UnityEngine;

public class InvestmentCellViewModel : SectionElementViewModel
{
    /// <summary>
    /// Private, shared only with the online part through CreateViewModelForOnlineInvestmentPart.
    /// </summary>
    private readonly BehaviorSubject<bool> canPurchaseOnlineInvestmentSubject;

    private readonly BehaviorSubject<int> onlineInvestmentsCountChangeSubject;

    private readonly BehaviorSubject<bool> investmentPossessionChangeSubject;

    private readonly int investmentId;

    private readonly IInvestmentsDataSource model;
    private readonly IBank bank;
    private readonly IPopupsManager popupsManager;
    private readonly IKitchenUpsManager kitchenUpsManager;
    private readonly IAudioManager audioManager;

    public InvestmentCellViewModel(IInvestmentsDataSource model, int investmentId, FocusingCenter focusingCenter, IBank bank, IPopupsManager popupsManager, IKitchenUpsManager kitchenUpsManager, IAudioManager audioManager) : base(investmentId, focusingCenter, audioManager)
    {
        this.investmentId = investmentId;

        this.model = model;
        this.bank = bank;
        this.popupsManager = popupsManager;
        this.kitchenUpsManager = kitchenUpsManager;
        this.audioManager = audioManager;

        InvestmentName = model.GetInvestmentName(investmentId);

        InvestmentIcon = model.GetInvesmentIcon(investmentId);

        canPurchaseOnlineInvestmentSubject = new BehaviorSubject<bool>(CanPurchaseNextInvestment());

        onlineInvestmentsCountChangeSubject = new BehaviorSubject<int>(model.GetOnlineInvestmentsCount(investmentId));

        investmentPossessionChangeSubject = new BehaviorSubject<bool>(DoesPossessOnlineInvestment());
        
        // Recomputes on every coin change but emits only when the answer flips. For example, with
        // price 100, coins going 90 to 95 emit nothing, while 95 to 120 emits true.
        bank.CoinsAmountStream.Select(_ => CanPurchaseNextInvestment()).Where(canPurchase => canPurchase != canPurchaseOnlineInvestmentSubject.Value).Subscribe(OnCanPurchaseChange);

        // Purchases and removals of other ids are filtered out. Either event republishes the fresh
        // count.
        model.OnlinePurchaseStream.Where(id=>id==investmentId).Subscribe(_=>OnOnlineInvestmentsCountChange());
        model.OnlineRemovalStream.Where(id => id == investmentId).Subscribe(_ => OnOnlineInvestmentsCountChange());
        
        // A purchase can only turn possession on, so it emits only when the flag was false.
        model.OnlinePurchaseStream.Where(id=>id==investmentId).Where(_=>investmentPossessionChangeSubject.Value==false).Subscribe(_=>OnInvestmentPossesionChange(true));
        // A removal recomputes instead of assuming false, because one removal can leave a count
        // above zero. For example, going from 2 to 1 keeps true and emits nothing.
        model.OnlineRemovalStream.Where(id => id == investmentId).Select(_ => DoesPossessOnlineInvestment()).Where(doesPossess => doesPossess != investmentPossessionChangeSubject.Value).Subscribe(OnInvestmentPossesionChange);

        OfflineLockHandlerViewModel = new OfflineLockHandlerViewModel(false, OfflineLockHandlerState());
        
        // The lock overlay follows the element's active or inactive state.
        elementStateChange.Subscribe(OfflineLockHandlerViewModel.SetActive);
        
        // The lock state is recomputed from the model on each count emission, including the value
        // replayed at subscribe. The boolean from Select is not read.
        OnlineInvestmentsCountChangeStream.Select(x=>x>0).Subscribe(_ =>
        {
            OfflineLockHandlerViewModel.SetState(OfflineLockHandlerState());
        });

        OfflineMaxedHandlerViewModel = new OfflineMaxedHandlerViewModel(false, OfflineMaxedHandlerState());
        
        // An element state change gives the maxed-without-upgrade overlay an active or inactive variant;
        // other model states are kept.
        elementStateChange.Subscribe(x =>
        {
            var modelState = OfflineMaxedHandlerState();
            OfflineMaxedHandlerViewModel.SetState(modelState == OfflineMaxedHandlerViewState.MaxedNoConstant ? OfflineMaxedActiveState(x) : modelState);
        });
        
        // Offline data changes, offline purchases of this id and constant activation all reset the
        // maxed overlay to the plain model state. A MaxedNoConstant result stays in that form
        // until the next element state change picks the active or inactive variant.
        model.InvestmentOfflineDataChangeStream.Subscribe(_ =>
        {
            OfflineMaxedHandlerViewModel.SetState(OfflineMaxedHandlerState());
        });
        
        model.OfflinePurchaseStream.Where(id => id == investmentId).Subscribe(_ =>
        {
            OfflineMaxedHandlerViewModel.SetState(OfflineMaxedHandlerState());
        });
        
        kitchenUpsManager.ConstantInvestmentActivationStream.Where(x => x == true).Subscribe(_ =>
        {
            OfflineMaxedHandlerViewModel.SetState(OfflineMaxedHandlerState());
        });

        // Registers this element under the Investments section by its id, so FocusingCenter can
        // target it.
        RegisterAsFocusable(FocusableMenuSection.Investments, ElementId);
    }

    public string InvestmentName { get; private set; } 

    public Sprite InvestmentIcon { get; private set; }
    
    private IObservable<bool> CanPurchaseOnlineInvestmentStream => canPurchaseOnlineInvestmentSubject.AsObservable();

    public IObservable<int> OnlineInvestmentsCountChangeStream => onlineInvestmentsCountChangeSubject.AsObservable();

    public IObservable<bool> InvestmentPossessionChangeStream => investmentPossessionChangeSubject.AsObservable();

    public OfflineLockHandlerViewModel OfflineLockHandlerViewModel { get; private set; }

    public OfflineMaxedHandlerViewModel OfflineMaxedHandlerViewModel { get; private set; }

    private OfflineLockHandlerViewState OfflineLockHandlerState()
    {
        // The default applies only when both online and offline are possessed; the three branches
        // cover the other combinations. For example, online count 2 and offline 0 give
        // HasOnlineNoOffline.
        OfflineLockHandlerViewState state = OfflineLockHandlerViewState.HasOnlineHasOffline;

        if (DoesPossessOnlineInvestment() && !DoesPossessOfflineInvestment())
        {
            state = OfflineLockHandlerViewState.HasOnlineNoOffline;
        }
        else if (!DoesPossessOnlineInvestment() && !DoesPossessOfflineInvestment())
        {
            state = OfflineLockHandlerViewState.NoOnlineNoOffline;
        }
        else if (!DoesPossessOnlineInvestment() && DoesPossessOfflineInvestment())
        {
            state = OfflineLockHandlerViewState.NoOnlineHasOffline;
        }

        return state;
    }

    private OfflineMaxedHandlerViewState OfflineMaxedActiveState(bool active)
    {
        OfflineMaxedHandlerViewState state = active? OfflineMaxedHandlerViewState.MaxedNoConstantActive : OfflineMaxedHandlerViewState.MaxedNoConstantInactive;

        return state;
    }

    private OfflineMaxedHandlerViewState OfflineMaxedHandlerState()
    {
        // Remains NoMaxed unless the model reports this offline investment maxed. In that case the
        // constant-investment purchase decides between the two maxed states.
        OfflineMaxedHandlerViewState state = OfflineMaxedHandlerViewState.NoMaxed;

        if (model.OfflineInvestmentMaxed(investmentId))
        {
            if (model.ConstantOfflineInvestmentsPurchased)
            {
                state = OfflineMaxedHandlerViewState.MaxedHasConstant;
            }
            else
            {
                state = OfflineMaxedHandlerViewState.MaxedNoConstant;
            }
        }

        return state;
    }

    private bool CanPurchaseNextInvestment()
    {
        // Equal amounts count as affordable: 100 coins against a price of 100 give true.
        return bank.Coins >= model.GetOnlineInvestmentPrice(investmentId).Amount;
    }

    private void OnCanPurchaseChange(bool canPurchase)
    {
        canPurchaseOnlineInvestmentSubject.OnNext(canPurchase);
    }

    private void OnOnlineInvestmentsCountChange()
    {
        onlineInvestmentsCountChangeSubject.OnNext(model.GetOnlineInvestmentsCount(investmentId));
    }

    private bool DoesPossessOnlineInvestment()
    {
        return model.GetOnlineInvestmentsCount(investmentId) > 0;
    }

    private bool DoesPossessOfflineInvestment()
    {
        // Uses the level-dependent offline count, unlike the online check.
        return model.GetOfflineInvestmentsCountLevelDependent(investmentId) > 0;
    }

    private void OnInvestmentPossesionChange(bool doesHave)
    {
        investmentPossessionChangeSubject.OnNext(doesHave);
    }

    public OnlineInvestmentCellPartViewModel CreateViewModelForOnlineInvestmentPart()
    {
        var viewModel = new OnlineInvestmentCellPartViewModel(model, investmentId, audioManager);

        // Both subjects replay on subscribe, so the new part view model gets the current purchase
        // flag and a data refresh at once.
        CanPurchaseOnlineInvestmentStream.Subscribe(viewModel.OnCanPurchaseChange);
        
        OnlineInvestmentsCountChangeStream.Subscribe(_=>viewModel.OnOnlineInvestmentDataChangeStream());

        return viewModel;
    }

    public OfflineInvestmentCellPartViewModel CreateViewModelForOfflineInvestmentPart()
    {
        // Hands the popup opener to the offline part as a callback, so that part can open the
        // constant-investment popup without a popups manager of its own.
        var viewModel = new OfflineInvestmentCellPartViewModel(model, investmentId, OpenConstantInvestmentPopup, audioManager);

        // The possession flag replays immediately, then follows every change.
        InvestmentPossessionChangeStream.Subscribe(viewModel.OnInvestmentPossessionChange);

        return viewModel;
    }

    public CellLoadingElementViewModel CreateCellLoadingArrowViewModel()
    {
        // The price is read once, when this is called. The view calls it again after each count
        // change, when the price may differ.
        var boundary = (float)model.GetOnlineInvestmentPrice(investmentId).Amount;

        CellLoadingElementViewModel viewModel = new CellLoadingElementViewModel(boundary, 0.04f);

        // Progress follows the raw coin amount and is measured against the boundary above.
        bank.CoinsAmountStream.Subscribe(x => viewModel.SetProgress((float)x));

        return viewModel;
    }

    private void OpenConstantInvestmentPopup()
    {
        popupsManager.ConstantOfflineInvestmentPopupViewModel.OpenPopup();
    }
	
	protected override void OnCellFocusFromOutside()
	{
		// A focus request from outside the cell is passed on through wantsFocusSubject.
		wantsFocusSubject.OnNext(Unit.Default);
	}   
}
