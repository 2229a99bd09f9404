/*
 * Holds the state of one collectible cell, derived from a CkgObject. Whenever the star balance,
 * the model's unlock, displayed or available streams, or the manager's update stream fires, it
 * recomputes State and emits UpdateStream. Taps are routed by state: a purchase starts a
 * transaction and unlocks on a matching success, a claim unlocks at once and emits ClaimStream,
 * which drives the claim sound and particles, and owned or selected items toggle display and open
 * the restaurant view. Button text is built from State through localization.
 */
using System;
using UniRx;
using UnityEngine;
using I2.Loc;

public class CkgCellViewModel : SectionElementViewModel
{
    /// <summary>
    /// The collectible being shown. Name, bonus and description properties read from it on every
    /// access.
    /// </summary>
    protected readonly CkgObject model;

    protected readonly IBank bank;
    protected readonly ICKGManager ckgManager;
    protected readonly IPopupsManager popupsManager;
    protected readonly ITransactionHandler transactionHandler;
    protected readonly IScriptLocalization scriptLocalization;

    private IOnActionSFXCreator<Unit> onPurchaseSfxCreator;
    private IOnActionSFXCreator<Unit> onClaimSfxCreator;

    #region Streams
    /// <summary>
    /// This is protected so subclasses that recompute State themselves can also notify the view.
    /// </summary>
    protected readonly Subject<Unit> updateSubject = new Subject<Unit>();
    protected readonly Subject<Unit> claimSubject = new Subject<Unit>();
    #endregion

    private bool active;

    /// <summary>
    /// This holds the subscriptions to the bank, model, manager and claim streams that this view
    /// model creates.
    /// </summary>
    private DisposeBag disposeBag = new DisposeBag();

    public CkgCellViewModel(int elementId, FocusingCenter focusingCenter, CkgObject model, IBank bank, ICKGManager ckgManager, IPopupsManager popupsManager, ITransactionHandler transactionHandler, IScriptLocalization scriptLocalization, IAudioManager audioManager) : base(elementId, focusingCenter, audioManager)
    {
        this.bank = bank;
        this.ckgManager = ckgManager;
        this.popupsManager = popupsManager;
        this.transactionHandler = transactionHandler;
        this.scriptLocalization = scriptLocalization;
        FountainViewModel = new SpriteFountainViewModel();

        onPurchaseSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/purchase_stars");
        onClaimSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/mission_completed");
        
        this.model = model;

        // Each of these streams calls UpdateCell, which recomputes State and then notifies the
        // view.
        disposeBag.AddDisposable(bank.StarsAmountStream.Subscribe(_ =>
        {
            UpdateCell();
        }));

        disposeBag.AddDisposable(model.UnlockStream.Subscribe(_ =>
        {
            UpdateCell();
        }));

        disposeBag.AddDisposable(model.DisplayedStream.Subscribe(_ =>
        {
            UpdateCell();
        }));

        disposeBag.AddDisposable(model.AvailableStream.Subscribe(_ =>
        {
            UpdateCell();
        }));

        disposeBag.AddDisposable(model.WantsFocusStream.Subscribe(_ =>
        {
            OnCellFocusFromOutside();
        }));

        // Only purchasable models get a Price. For any other model Price stays null, so the
        // ToPurchase branches, which read Price, rely on State being ToPurchase only for
        // purchasable models.
        var purchasable = model as CkgObjectPurchasable;
        if (purchasable != null)
        {
            Price = purchasable.Price;

            // Only a succeeded transaction for this price id runs OnPurchase, which plays the
            // sound, bursts the fountain and unlocks the model.
            TransactionOutputListener.TransactionSucceed(transactionHandler, Price.Id).Subscribe(_ =>
            {
                OnPurchase();
            });
        }

        Icon = model.Icon;

        // This computes the initial State so it is valid before any view subscribes.
        UpdateCell();

        disposeBag.AddDisposable(ckgManager.CkgModelUpdateStream.Subscribe(_ =>
        {
            UpdateCell();
        }));

        // The claim sound is tied to ClaimStream, so it plays on each claim tap.
        disposeBag.AddDisposable(onClaimSfxCreator.SetActivationStream(ClaimStream));
    }

    public String Name => model.Name;

    public double Bonus => model.Bonus;

    /// <summary>
    /// Bonus is a fraction, so 0.5 gives "+50%".
    /// </summary>
    public string BonusString => $"+{Bonus * 100}%";

    public string BonusDescription => model.BonusDescription;

    public string UnlockDescription => model.GetUnlockDescription();

    public bool IsPurchasable => model is CkgObjectPurchasable;

    public InGamePrice Price { get; private set; }

    public CkgState State { get; protected set; }
    public Sprite Icon { get; private set; }


    #region Streams
    public IObservable<Unit> UpdateStream => updateSubject.AsObservable();
    public IObservable<Unit> ClaimStream => claimSubject.AsObservable();
    #endregion

    public SpriteFountainViewModel FountainViewModel { get; private set; }

    /// <summary>
    /// Each call adds a subscription that plays the returned particle on every claim. It is virtual
    /// so the pet subclass can chain onto it.
    /// </summary>
    public virtual ParticleSingleViewModel CreateParticleSingleViewModel()
    {
        var particleSingleViewModel = new ParticleSingleViewModel();

        disposeBag.AddDisposable(ClaimStream.Subscribe(_ =>
        {
            particleSingleViewModel.Play();
        }));

        return particleSingleViewModel;
    }

    private void UpdateCell()
    {
        UpdateState();
        updateSubject.OnNext(Unit.Default);
    }

    /// <summary>
    /// Checks run in order of precedence. An unlocked model is Selected if displayed and Owned
    /// otherwise. Otherwise a purchasable model is ToPurchase whatever its availability. Otherwise
    /// the model is ToClaim if available and LockedAchievable if not. For example, unlocked and not
    /// displayed gives Owned.
    /// </summary>
    protected virtual void UpdateState()
    {
        if (model.IsUnlocked)
        {
            State = model.IsDisplayed ? CkgState.Selected : CkgState.Owned;
        }
        else if (IsPurchasable)
        {
            State = CkgState.ToPurchase;
        }
        else
        {
            State = model.IsAvailable ? CkgState.ToClaim : CkgState.LockedAchievable;
        }
    }

    /// <summary>
    /// LockedAchievable does nothing. ToPurchase only starts a transaction, and the unlock waits
    /// for the success subscription. ToClaim unlocks and emits a claim at once. Owned and Selected
    /// flip the displayed flag and open the restaurant view. Any other state, such as
    /// LockedPuzzleInProgress, throws.
    /// </summary>
    public virtual void DidTapPurchaseButton()
    {
        switch (State)
        {
            case CkgState.LockedAchievable:
                //locked purchase button
                break;

            case CkgState.ToPurchase:
                transactionHandler.MakeTransaction(new TransactionItemData(Price, string.Empty, null, TransactionSource.Menu));
                break;

            case CkgState.ToClaim:
                UnlockObject();

                claimSubject.OnNext(Unit.Default);
                break;

            case CkgState.Owned:
            case CkgState.Selected:
                model.SetDisplayed(!model.IsDisplayed);
                popupsManager.RestaurantViewPopupViewModel.ShowRestaurantView();
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // The update is emitted after every handled tap, so the view redraws even when State did
        // not change.
        updateSubject.OnNext(Unit.Default);
    }

    public virtual string GetButtonText()
    {
        string descriptionState = string.Empty;
        switch (State)
        {
            case CkgState.LockedAchievable:
                descriptionState = scriptLocalization.Get("GENERAL/LOCKED");
                break;

            case CkgState.ToPurchase:
                // This is the raw amount only; the view appends the star sprite.
                descriptionState = Price.Amount.ToString();
                break;

            case CkgState.ToClaim:
                descriptionState = scriptLocalization.Get("GENERAL/CLAIM");
                break;

            case CkgState.Owned:
                descriptionState = scriptLocalization.Get("GENERAL/SHOW");
                break;

            case CkgState.Selected:
                descriptionState = scriptLocalization.Get("GENERAL/HIDE");
                break;

            default:
                throw new ArgumentOutOfRangeException();
        }

        return descriptionState;
    }
    #region private methods

    /// <summary>
    /// This is the purchase completion path, reached only from the transaction success
    /// subscription.
    /// </summary>
    protected void OnPurchase()
    {
        onPurchaseSfxCreator.CreateSoundWithoutStream(Unit.Default);
        FountainViewModel.Burst();
        UnlockObject();
    }

    private void UnlockObject()
    {
        model.SetUnlocked();
    }
    #endregion
}
