/*
 * Shared view model for a kitchen up cell. It derives a display state from the model's purchase
 * flag, behaviour type and price currency, and re-emits it whenever the model's modifier stream
 * fires. It also runs the purchase: a tap starts a transaction and listens for that price's
 * result. On success it plays a sound and, for star prices, bursts the star fountain. Subclasses
 * change the sound and the button text through the virtual hooks.
 */
using System;
using UniRx;
using UnityEngine;

public class KitchenUpCellViewModel : SectionElementViewModel
{
    #region Stream
    /// <summary>
    /// This is a plain Subject that does not replay, so late subscribers must read CurrentState.
    /// </summary>
    private readonly Subject<KitchenUpState> kitchenUpStateChangeSubject = new Subject<KitchenUpState>();
    /// <summary>
    /// The base class never emits on this; subclasses push progress text here, and the view shows
    /// it on the button.
    /// </summary>
    protected readonly Subject<string> kitchenUpProgressChange = new Subject<string>();
    #endregion

    protected IOnActionSFXCreator<Unit> onPurchaseFinilizeSfxCreator;
    private IDisposable purchaseSubscription;
    private ITransactionHandler transactionHandler;
    private SpriteFountainViewModel fountainViewModel;
    protected KitchenUp model;

    public KitchenUpCellViewModel(KitchenUp model, int elementId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, IAudioManager audioManager)
        : base(elementId, focusingCenter, audioManager)
    {
        this.model = model;
        // Each modifier change recomputes and re-emits the cell state.
        model.ModifierActiveStream.Subscribe(_ => { UpdateCellState(); });
        this.transactionHandler = transactionHandler;
        RegisterAsFocusable(FocusableMenuSection.KitchenUps, (int)model.KitchenUpType);
        // Must be set before CreateSoundCreator, which passes audioManager on to the sound creator.
        this.audioManager = audioManager;
        UpdateCellState();
        CreateSoundCreator();
    }

    public string Name
    {
        get
        {
            return model.Name;
        }
    }

    public string Description
    {
        get
        {
            return model.Description;
        }
    }

    public Sprite Icon
    {
        get
        {
            return model.IconSprite();
        }
    }

    public bool Available
    {
        get
        {
            return model.Available;
        }
    }

    public KitchenUpState CurrentState { get; private set; }

    public IObservable<KitchenUpState> KitchenUpStateChangeStream
    {
        get
        {
            return kitchenUpStateChangeSubject.AsObservable();
        }
    }

    public IObservable<string> KitchenUpProgressChangeStream
    {
        get
        {
            return kitchenUpProgressChange.AsObservable();
        }
    }

    protected virtual void CreateSoundCreator()
    {
        onPurchaseFinilizeSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/purchase_stars");
    }

    protected void UpdateCellState()
    {
        // A purchased kitchen up counts as Purchased unless it is PeriodicalExtendable, which
        // stays purchasable so it can be bought again.
        if (model.Purchased && model.BehaviourType != KitchenUpBehaviourType.PeriodicalExtendable)
        {
            SetCellState(KitchenUpState.Purchased);
            return;
        }

        // For a currency other than real or stars, CurrentState keeps its previous value and
        // nothing is emitted.
        switch (model.Price.Currency)
        {
            case Currency.real:
                SetCellState(KitchenUpState.PurchasableWithRealCurrency);
                break;
            case Currency.stars:
                SetCellState(KitchenUpState.PurchasableWithStars);
                break;
            default:
                break;
        }
    }

    private void SetCellState(KitchenUpState state)
    {
        CurrentState = state;
        kitchenUpStateChangeSubject.OnNext(CurrentState);
    }

    public ReactiveButtonViewModel CreateKitchenUpButtonViewModel()
    {
        var viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_ =>
        {
            OnCellButtonTap();
        });

        return viewModel;
    }

    public SpriteFountainViewModel CreateStarFountainViewModel()
    {
        fountainViewModel = new SpriteFountainViewModel();
        return fountainViewModel;
    }

    private void OnCellButtonTap()
    {
        TryToActivateKitchenUp();
    }

    protected void TryToActivateKitchenUp()
    {
        // Uses the same condition as UpdateCellState: nothing happens for a purchased kitchen up
        // unless it is PeriodicalExtendable.
        if ((!model.Purchased || model.BehaviourType == KitchenUpBehaviourType.PeriodicalExtendable))
        {
            transactionHandler.MakeTransaction(new TransactionItemData(model.Price, Name, model.IconPath, TransactionSource.Menu));
            // Listens only for results that match this price's Id. The subscription is kept so
            // that OnPurchaseFinalize can end it after the first result.
            purchaseSubscription = TransactionOutputListener.TransactionSucceed(transactionHandler, model.Price.Id)
                .Subscribe(x => OnPurchaseFinalize(x.Succeed));
        }
    }

    protected void OnPurchaseFinalize(bool success)
    {
        // Disposed first, on success and failure alike, so each tap handles a single transaction
        // result.
        purchaseSubscription.Dispose();
        if (!success)
        {
            return;
        }

        if (model.Price.Currency.Equals(Currency.stars))
        {
            // Requires CreateStarFountainViewModel to have been called; otherwise
            // fountainViewModel is null.
            fountainViewModel.Burst();
        }
        onPurchaseFinilizeSfxCreator.CreateSoundWithoutStream(Unit.Default);
    }

    protected virtual void ActivateKitchenUp()
    {
        model.ActivateKitchenUp();
    }

    public virtual void GetButtonText(Action<string> completion)
    {
        // Delivers the label through the callback. It is the localized OWNED text in upper case
        // when the kitchen up is owned, and the price description otherwise.
        if (model.Purchased && model.BehaviourType != KitchenUpBehaviourType.PeriodicalExtendable)
        {
            completion(I2.Loc.ScriptLocalization.GENERAL.OWNED.ToUpper());
        }
        else
        {
            GetCost(completion);
        }
    }

    protected void GetCost(Action<string> completion)
    {
        model.Price.GetDescription(completion);
    }
}
