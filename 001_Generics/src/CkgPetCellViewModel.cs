/*
 * Extends the cell view model for pets. A pet whose unlock rule source is cookies is bound to the
 * CofPuzzle whose id equals the rule value. While it is locked, its button shows the puzzle's
 * unlocked count against its total, and a tap opens the puzzle popup. State here ignores
 * purchasability and gives availability priority. When the claim particle finishes, a cookie pet
 * opens its puzzle popup, and the popup's callback selects the pet and shows the restaurant view.
 */
using UniRx;

public class CkgPetCellViewModel : CkgCellViewModel
{
    /// <summary>
    /// This is true when the unlock rule source is cookies, and it selects every puzzle-specific
    /// branch below.
    /// </summary>
    private readonly bool isFromCof;
    private CofPuzzle puzzleForPet;
    private int unlockedPuzzleElementsCount;
    private int puzzleElementsCount;

    private ICofManager cofManager;
    
    public CkgPetCellViewModel(int elementId, FocusingCenter focusingCenter, CkgObject model, IBank bank, IResourcesLoader resourcesLoader, ICKGManager ckgManager, IPopupsManager popupsManager, ITransactionHandler transactionHandler, IScriptLocalization scriptLocalization, ICofManager cofManager, IAudioManager audioManager) :
        base(elementId, focusingCenter, model, bank, ckgManager, popupsManager, transactionHandler, scriptLocalization, audioManager)
    {
        // The model is cast to CkgObjectUnlockable, so a model of any other type makes this
        // constructor throw InvalidCastException.
        isFromCof = ((CkgObjectUnlockable)model).UnlockRule.Source == CkgUnlockSource.cookies;
        this.cofManager = cofManager;

        if (isFromCof)
        {
            // This looks up the puzzle whose Id equals the rule's Value cast to int.
            puzzleForPet = cofManager.GetPuzzleWithPredicate(puzzle => puzzle.Id == (int)((CkgObjectUnlockable)model).UnlockRule.Value);
            
            puzzleForPet.UnlockedPuzzlesElementCountStream.Subscribe(x =>
            {
                // Each emission carries the unlocked count, and the total is read from the puzzle
                // at that moment.
                OnPuzzleUnlocked(x, puzzleForPet.PuzzleElementsCount);
            });
        }
    }

    /// <summary>
    /// Stores the counts for GetButtonText, then repeats the base update steps: it recomputes State
    /// and notifies the view.
    /// </summary>
    private void OnPuzzleUnlocked(int unlockedPuzzleElementsCount, int puzzleElementsCount)
    {
        this.unlockedPuzzleElementsCount = unlockedPuzzleElementsCount;
        this.puzzleElementsCount = puzzleElementsCount;
        
        UpdateState();
        updateSubject.OnNext(Unit.Default);
    }
    
    /// <summary>
    /// Locked and unavailable gives LockedPuzzleInProgress for cookie pets and LockedAchievable for
    /// the rest. Available gives ToClaim even when already unlocked. Otherwise the pet is unlocked
    /// and is Selected if displayed, Owned if not. The three branches cover every case, and
    /// ToPurchase is never produced.
    /// </summary>
    protected override void UpdateState()
    {
        if (!model.IsAvailable && !model.IsUnlocked)
        {
            State = isFromCof ? CkgState.LockedPuzzleInProgress : CkgState.LockedAchievable;
        }

        else if (model.IsAvailable)
        {
            State = CkgState.ToClaim;
        }

        else if (model.IsUnlocked)
        {
            State = model.IsDisplayed ? CkgState.Selected : CkgState.Owned;
        }
    }

    public override void DidTapPurchaseButton()
    {
        switch (State)
        {
            case CkgState.ToClaim:
                model.SetUnlocked();
                claimSubject.OnNext(Unit.Default);
                break;
            case CkgState.LockedAchievable:
                //locked purchase button
                break;

            case CkgState.ToPurchase:
                // Unlike the base class, this passes the pet's name and icon path with the
                // transaction.
                transactionHandler.MakeTransaction(new TransactionItemData(Price, Name, model.IconPath, TransactionSource.Menu));
                break;

            case CkgState.LockedPuzzleInProgress:
                // Tapping while the puzzle is unfinished opens that pet's puzzle popup.
                popupsManager.PuzzlePopupViewModel.OpenPuzzlePopup(puzzleForPet);
                break;

            case CkgState.Owned:
            case CkgState.Selected:
                model.SetDisplayed(!model.IsDisplayed);
                popupsManager.RestaurantViewPopupViewModel.ShowRestaurantView();
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }

        updateSubject.OnNext(Unit.Default);
    }

    public override ParticleSingleViewModel CreateParticleSingleViewModel()
    {
        var particleSingleViewModel = base.CreateParticleSingleViewModel();
        // When the claim particle finishes playing, this tries the puzzle popup; ShowCofPopup
        // returns at once for pets not from cookies.
        particleSingleViewModel.PlayEndStream.Subscribe(_ =>
        {
            ShowCofPopup();
        });
        return particleSingleViewModel;
    }

    private void ShowCofPopup()
    {
        if (!isFromCof)
        {
            return;
        }

        // The callback sets State to Selected directly, flips the displayed flag and opens the
        // restaurant view with argument 1.
        popupsManager.PuzzlePopupViewModel.OpenPuzzlePopup(puzzleForPet, (() =>
        {
            State = CkgState.Selected;
            model.SetDisplayed(!model.IsDisplayed);
            popupsManager.RestaurantViewPopupViewModel.ShowRestaurantView(1);
        }));
    }

    public override string GetButtonText()
    {
        string descriptionState = string.Empty;
        switch (State)
        {
            case CkgState.LockedAchievable:
                descriptionState = scriptLocalization.Get("GENERAL/LOCKED");
                break;

            case CkgState.LockedPuzzleInProgress:
                // Shows progress; for example, 3 of 8 elements gives "3/8". Both counts stay 0
                // until the puzzle stream first emits.
                descriptionState = $"{unlockedPuzzleElementsCount}/{puzzleElementsCount}";
                break;

            case CkgState.ToPurchase:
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
                throw new System.ArgumentOutOfRangeException();
        }

        return descriptionState;
    }
}
