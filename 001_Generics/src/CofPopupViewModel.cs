/*
 * Runs the cookie game popup as a chain of callbacks. Each step builds a child view model,
 * subscribes to the events it raises, and pushes it through a subject that the view reads from the
 * public streams. A session opens with the curtains opening. At level 1 or below a welcome
 * sequence follows; above that the game resumes straight into cards, cookies and receipts. Tapping
 * a cookie posts the choice to cofManager: a reward leads to the next level, and a live roach
 * leads to a big receipt where the player either pays stars to kill it or accepts losing the
 * rewards. Both endings close the curtains and report the result to cofManager.
 */
using System.Linq;
using Castle.Core.Internal;
using I2.Loc;
using UniRx;
using Action = System.Action;
using System;


/// <summary>
/// Shared state lives in currentGameInfo, which UpdateGameState replaces with every successful
/// server answer. All level, roach and reward checks below read it, so OpenPopup must run before
/// any other flow.
/// </summary>
public class CofPopupViewModel: BasePopupWithDisablingLayerViewModel
{
    private readonly CofManager cofManager;
    private readonly PopupsManager popupsManager;
    private readonly ResourcesLoader resourcesLoader;
    private readonly TravelAgency travelAgency;
    private readonly Bank bank;

    /// <summary>
    /// Sound players built in InitializeSounds. Each is either triggered with Unit.Default or wired
    /// straight to a cookie's reward-shown stream.
    /// </summary>
    private IOnActionSFXCreator<Unit> onRoachDrawSfxCreator;
    private IOnActionSFXCreator<Unit> onRewardDrawSfxCreator;
    private IOnActionSFXCreator<Unit> onStarsSpentSfxCreator;
    private IOnActionSFXCreator<Unit> onCookieTapSfxCreator;
    
    /// <summary>
    /// Each subject below is pushed from the flow methods and exposed through a matching stream.
    /// Any view model pushed here is already wired to the callbacks that continue the game.
    /// </summary>
    private readonly Subject<Unit> endGameSubject = new Subject<Unit>();
    private readonly Subject<int> cookieTappedSubject = new Subject<int>();
    private readonly Subject<bool> flashSpotlightsSubject = new Subject<bool>();
    
    private readonly Subject<CofWelcomeViewModel> showWelcomeViewSubject = new Subject<CofWelcomeViewModel>();
    
    private readonly Subject<Unit> hideChefSubject = new Subject<Unit>();
    private readonly Subject<Unit> showChefSubject = new Subject<Unit>();
    
    private readonly Subject<CofBackgroundViewModel> showBackgroundViewSubject = new Subject<CofBackgroundViewModel>();
    
    private readonly Subject<CofLevelCardsHolderViewModel> showCardsViewSubject = new Subject<CofLevelCardsHolderViewModel>();
    private readonly Subject<CofCookiesViewModel> showCookiesSubject = new Subject<CofCookiesViewModel>();
    private readonly Subject<CofCookieViewModel> updateCookieSubject = new Subject<CofCookieViewModel>();
    
    private readonly Subject<CofSummaryViewModel> showSummarySubject = new Subject<CofSummaryViewModel>();
    private readonly Subject<CofReceiptViewModel> updateReceiptSubject = new Subject<CofReceiptViewModel>();
    private readonly Subject<CofBigReceiptViewModel> showBigReceiptSubject = new Subject<CofBigReceiptViewModel>();
    
    private readonly Subject<CofTrashingViewModel> showTrashingViewSubject = new Subject<CofTrashingViewModel>();
    
    
    private readonly Subject<CofCurtainsViewModel> showCurtainsViewSubject = new Subject<CofCurtainsViewModel>();
    
    private readonly Subject<CofClaimViewModel> showClaimViewSubject = new Subject<CofClaimViewModel>();
    private readonly Subject<CofMiniChefClaimLevel> claimChefSubject = new Subject<CofMiniChefClaimLevel>();
    private readonly Subject<Unit> nextItemSubject = new Subject<Unit>();
    
    
    /// <summary>
    /// Bags for child view subscriptions. The matching Create method clears a bag before building a
    /// new model, so only the newest model of that kind keeps its subscriptions and an old model's
    /// events no longer reach the flow.
    /// </summary>
    private readonly DisposeBag welcomeDisposeBag = new DisposeBag();
    private readonly DisposeBag backgroundViewDisposeBag = new DisposeBag();
    private readonly DisposeBag cookiesViewDisposeBag = new DisposeBag();
    private readonly DisposeBag summaryViewDisposeBag = new DisposeBag();
    private readonly DisposeBag receiptViewDisposeBag = new DisposeBag();
    private readonly DisposeBag cookieViewDisposeBag = new DisposeBag();
    private readonly DisposeBag roachViewDisposeBag = new DisposeBag();
    private readonly DisposeBag trashingViewDisposeBag = new DisposeBag();
    private readonly DisposeBag curtainsViewDisposeBag = new DisposeBag();
    private readonly DisposeBag claimViewDisposeBag = new DisposeBag();
    private readonly DisposeBag startChefAnimationDisposeBag = new DisposeBag();

    private readonly ITransactionHandler transactionHandler;
    
    /// <summary>
    /// Star cost of the newest live roach, set by UpdateGameState. It keeps its earlier value when
    /// the newest reward is not a live roach, and it stays null until a live roach has been seen.
    /// </summary>
    private InGamePrice priceForRoach;
    /// <summary>
    /// Latest game info, from OpenPopup or from a server answer.
    /// </summary>
    private CofGameInfo currentGameInfo;
    
    /// <summary>
    /// Passed to cofManager.GameEnded. It is reset on open, then set to the level and the dead
    /// roach count when the game ends, either by accepting a roach or by closing with rewards.
    /// </summary>
    private CofEndGameState endGameState;

    public CofPopupViewModel(CofManager cofManager, PopupsManager popupsManager,
        ResourcesLoader resourcesLoader, TravelAgency travelAgency, Bank bank, 
        ITransactionHandler transactionHandler, IAudioManager audioManager)
    : base(audioManager)
    {
        this.cofManager = cofManager;
        this.popupsManager = popupsManager;
        this.resourcesLoader = resourcesLoader;
        this.travelAgency = travelAgency;
        this.bank = bank;
        this.transactionHandler = transactionHandler;
        // Sounds are built here so the creators exist before any user event can reach the
        // callbacks that play them.
        InitializeSounds(audioManager);
    }

    /// <summary>
    /// Streams wrap the subjects with AsObservable, so views can subscribe but cannot push values
    /// themselves.
    /// </summary>
    public IObservable<Unit> EndGameStream => endGameSubject.AsObservable();
    public IObservable<int> CookieTappedStream => cookieTappedSubject.AsObservable();
    
    public IObservable<bool> FlashSpotlightsStream => flashSpotlightsSubject.AsObservable();
    public IObservable<CofWelcomeViewModel> ShowWelcomeViewStream => showWelcomeViewSubject.AsObservable();
    /// <summary>
    /// Passes cofManager's own initialization stream through.
    /// </summary>
    public IObservable<bool> CofManagerInitializedStream => cofManager.CofManagerInitializedStream.AsObservable();
    
    public IObservable<Unit> HideChefStream => hideChefSubject.AsObservable();
    public IObservable<Unit> ShowChefSubject => showChefSubject.AsObservable();

    public IObservable<CofBackgroundViewModel> ShowBackgroundViewStream => showBackgroundViewSubject.AsObservable();
    
    public IObservable<CofLevelCardsHolderViewModel> ShowCardsViewStream => showCardsViewSubject.AsObservable();
    public IObservable<CofCookiesViewModel> ShowCookiesStream => showCookiesSubject.AsObservable();
    public IObservable<CofCookieViewModel> UpdateCookieStream => updateCookieSubject.AsObservable();
    
    public IObservable<CofSummaryViewModel> ShowSummaryStream => showSummarySubject.AsObservable();

    
    public IObservable<CofReceiptViewModel> UpdateReceiptStream => updateReceiptSubject.AsObservable();
    public IObservable<CofBigReceiptViewModel> ShowBigReceiptStream => showBigReceiptSubject.AsObservable();
    
    public IObservable<CofTrashingViewModel> ShowTrashingViewStream => showTrashingViewSubject.AsObservable();
    public IObservable<CofCurtainsViewModel> ShowCurtainsViewStream => showCurtainsViewSubject.AsObservable();
    
    public IObservable<CofClaimViewModel> ShowClaimViewStream => showClaimViewSubject.AsObservable();
    public IObservable<CofMiniChefClaimLevel> ClaimChefStream => claimChefSubject.AsObservable();

    public IObservable<Unit> NextItemStream => nextItemSubject.AsObservable();

    /// <summary>
    /// Level thresholds: level 5 shows premium info on the background, level 100 or more switches
    /// to the monster summary, and any level above 1 means the popup resumes a game in progress.
    /// </summary>
    private bool isOnFifthLevel => currentGameInfo.State.Level == 5;
    private bool shouldShowCookieMonster => currentGameInfo.State.Level >= 100;
    private bool PopupShouldResume => currentGameInfo.State.Level > 1;

    /// <summary>
    /// False for null or empty rewards, so Last is only called on a non-empty list. For example,
    /// rewards [puzzle, live roach] give true, while [live roach, puzzle] give false.
    /// </summary>
    private bool IsLastRewardARoachAndIsAlive =>
        !currentGameInfo.State.Rewards.IsNullOrEmpty() && 
        currentGameInfo.State.Rewards.Last().IsRoachAndAlive;

    /// <summary>
    /// True if any cockroach reward is in a state other than RoachState.Alive. ShowClaimView uses
    /// it to pick the SemiRambo chef.
    /// </summary>
    private bool RoachWasKilled =>
        currentGameInfo.State.Rewards.Count(x => 
            x.Type.Equals(CofRewardType.cockroach) &&
            !x.Alive.Equals(RoachState.Alive)) > 0;

    private void InitializeSounds(IAudioManager audioManager)
    {
        onRewardDrawSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/mission_completed");
        onRoachDrawSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/cookie_roach");
        onStarsSpentSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/purchase_stars");
        onCookieTapSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/cookie_tap");
    }

    #region ViewModels Creation

    /// <summary>
    /// Clearing the bag first drops the previous welcome model's dismiss subscription, so only the
    /// newest welcome view can start the background animation.
    /// </summary>
    private CofWelcomeViewModel CreateWelcomeViewModel()
    {
        welcomeDisposeBag.ClearDisposables();

        return new CofWelcomeViewModel();
    }

    private CofMiniChefController CreateWelcomeChefController() => new CofMiniChefController();

    private CofBackgroundViewModel CreateBackgroundViewModel(
        bool animateRoach, bool showPremiumLevelInfo)
    {
        backgroundViewDisposeBag.ClearDisposables();
        
        return new CofBackgroundViewModel(animateRoach, showPremiumLevelInfo);
    }

    private CofCookiesViewModel CreateCookiesViewModel(
        CofCookiesViewState state)
    {
        cookiesViewDisposeBag.ClearDisposables();
        
        return new CofCookiesViewModel(state, audioManager);
    }

    /// <summary>
    /// Describes the newest reward, so it needs a non-empty Rewards list. The icon path,
    /// description and additional text all come from cofManager's translator for that one item.
    /// </summary>
    private CofCookieViewModel CreateCookieViewModel(bool visible)
    {
        cookieViewDisposeBag.ClearDisposables();
        
        var item = currentGameInfo.State.Rewards.Last();
        var translator = cofManager.RewardDataTranslator;
        var itemIcon = resourcesLoader.LoadSprite(translator.IconPathForItem(item));
        var itemDescription = translator.DescriptionForItem(item);
        var itemAdditionalDescription = translator.AdditionalDescriptionForItem(item);
        
        var model = new CofCookieModel(itemIcon, item.IsPuzzle,
            itemDescription, itemAdditionalDescription);
        
        return new CofCookieViewModel(visible, model, audioManager);
    }

    /// <summary>
    /// Uses roachViewDisposeBag, which UpdateBigReceipt fills right after this call. The price
    /// arrives already converted to int.
    /// </summary>
    private CofBigReceiptViewModel CreateBigReceiptViewModel(
        CofBigReceiptViewState state, int price)
    {
        roachViewDisposeBag.ClearDisposables();
        
        var bonusItemsModels = cofManager.GetBonusItemsWithRewards(currentGameInfo.State.Rewards);

        return new CofBigReceiptViewModel(state, price, bonusItemsModels);
    }

    private CofSummaryViewModel CreateSummaryViewModel(CofSummaryViewState state)
    {
        summaryViewDisposeBag.ClearDisposables();

        var bonusItemsModels = cofManager.GetBonusItemsWithRewards(currentGameInfo.State.Rewards);

        return new CofSummaryViewModel(state, bonusItemsModels);
    }

    private CofClaimViewModel CreateClaimViewModel()
    {
        claimViewDisposeBag.ClearDisposables();

        var bonusItemsModels = cofManager.GetBonusItemsWithRewards(currentGameInfo.State.Rewards);

        return new CofClaimViewModel(CofClaimViewState.Visible, bonusItemsModels);
    }

    private CofReceiptViewModel CreateReceiptViewModel(bool visible)
    {
        receiptViewDisposeBag.ClearDisposables();

        // ReceiptRewardMaxCount gives the total slot count, and the bonus models are built from
        // the rewards collected so far.
        var allRewardsCount = cofManager.ReceiptRewardMaxCount;
        var bonusItemsModels = cofManager.GetBonusItemsWithRewards(currentGameInfo.State.Rewards);

        return new CofReceiptViewModel(visible, allRewardsCount, 
            bonusItemsModels, resourcesLoader);
    }
    
    /// <summary>
    /// Built only from the current level and never subscribed to, so it clears no dispose bag.
    /// </summary>
    private CofLevelCardsHolderViewModel CreateCardsViewModel(CofLevelCardsHolderViewState state)
    {
        var cardsModel = new CofLevelCardsHolderModel(currentGameInfo.State.Level);
        
        return new CofLevelCardsHolderViewModel(cardsModel, state, 99);
    }

    /// <summary>
    /// Built like the receipt, from the slot count and the current rewards.
    /// </summary>
    private CofTrashingViewModel CreateTrashingViewModel()
    {
        trashingViewDisposeBag.ClearDisposables();

        var allRewardsCount = cofManager.ReceiptRewardMaxCount;
        var bonusItemsModels = cofManager.GetBonusItemsWithRewards(currentGameInfo.State.Rewards);
        return new CofTrashingViewModel(allRewardsCount, bonusItemsModels, resourcesLoader);
    }
    
    private CofCurtainsViewModel CreateCurtainsViewModel(bool open)
    {
        curtainsViewDisposeBag.ClearDisposables();
        
        return new CofCurtainsViewModel(open);
    }


    #endregion



    /// <summary>
    /// Entry point. The base popup opens first, then the end state is reset and cofManager is told
    /// the game started. UpdateGameState must run before the branch because PopupShouldResume reads
    /// currentGameInfo: level 1 takes the clean path, level 3 resumes.
    /// </summary>
    public void OpenPopup(CofGameInfo info)
    {
        OpenPopup();
        
        endGameState = new CofEndGameState();
        
        cofManager.GameStarted();
        UpdateGameState(info);

        if (PopupShouldResume)
        {
            OnDirtyStateEnter();
        }
        else
        {
            OnCleanStateEnter();
        }
    }

    /// <summary>
    /// Called on open and after each successful server answer. Every later level and roach check
    /// reads the info stored here.
    /// </summary>
    private void UpdateGameState(CofGameInfo info)
    {
        currentGameInfo = info;
        
        if (IsLastRewardARoachAndIsAlive)
        {
            priceForRoach = (InGamePrice) currentGameInfo.State.Rewards.Last().PriceData.GetPrice();
        }
        
    }

    /// <summary>
    /// Hands the current reward list to cofManager. OnCloseCurtainsExitWithRewards calls this
    /// before UpdateGameState, so the rewards collected are the ones the player saw.
    /// </summary>
    private void AddRewards()
    {
        cofManager.CollectRewards(currentGameInfo.State.Rewards);
    }

    /// <summary>
    /// Opens the shared offline popup with a retry label. The given action re-runs the request that
    /// failed.
    /// </summary>
    private void ShowOfflinePopupWithRetryAction(Action retryAction)
    {
        popupsManager.OfflinePopupViewModel.OpenPopup(ScriptLocalization.GENERAL.RETRY, retryAction);
    }


    /// <summary>
    /// Fresh game: a plain background and opening curtains. The welcome sequence starts only after
    /// the open animation finishes.
    /// </summary>
    private void OnCleanStateEnter()
    {
        UpdateBackground(false, false);

        var curtainsModel = CreateCurtainsViewModel(true);
        curtainsViewDisposeBag.AddDisposable(
            curtainsModel.OpenAnimationFinishedStream.Subscribe(_ =>
            {
                ShowWelcomeView();
            }));
        showCurtainsViewSubject.OnNext(curtainsModel);
    }
    
    /// <summary>
    /// Resumed game. After the curtains open, level 100 or more goes straight to the monster
    /// summary; otherwise cards, cookies and receipts are restored. The background update runs at
    /// once, not after the animation.
    /// </summary>
    private void OnDirtyStateEnter()
    {
        var curtainsModel = CreateCurtainsViewModel(true);
        curtainsViewDisposeBag.AddDisposable(
            curtainsModel.OpenAnimationFinishedStream.Subscribe(_ =>
            {
                if (shouldShowCookieMonster)
                {
                    UpdateSummaryView(CofSummaryViewState.VisibleMonster);
                }
                else
                {
                    UpdateCards(CofLevelCardsHolderViewState.Visible);
                    UpdateCookies(CofCookiesViewState.Show);
                    UpdateReceipts();
                }
            }));
        showCurtainsViewSubject.OnNext(curtainsModel);
        
        UpdateBackground(false, isOnFifthLevel);
    }

    
    
    /// <summary>
    /// The chef appears together with the welcome view. Dismissing the view hides the chef and
    /// plays the roach animation on the background, whose end shows the cards and cookies.
    /// </summary>
    private void ShowWelcomeView()
    {
        var model = CreateWelcomeViewModel();
        welcomeDisposeBag.AddDisposable(model.DismissStream.Subscribe(_ =>
        {
            hideChefSubject.OnNext(Unit.Default);
            AnimateMiniRoachOnBackgroundView();
        }));
        showWelcomeViewSubject.OnNext(model);

        showChefSubject.OnNext(Unit.Default);
    }

    private void AnimateMiniRoachOnBackgroundView()
    {
        var backgroundModel = CreateBackgroundViewModel(true, false);
        backgroundViewDisposeBag.AddDisposable(backgroundModel.FinishedAnimationStream.Subscribe(_ =>
        {
            ShowCardsAndCookies();
        }));
        showBackgroundViewSubject.OnNext(backgroundModel);
    }

    private void UpdateBackground(bool animateRoach, bool showPremiumLevelInfo)
    {
        var model = CreateBackgroundViewModel(animateRoach, showPremiumLevelInfo);
        showBackgroundViewSubject.OnNext(model);
    }


    
    private void ShowCardsAndCookies()
    {
        UpdateCards(CofLevelCardsHolderViewState.Visible);
        UpdateCookies(CofCookiesViewState.Show);
    }

    private void UpdateCards(CofLevelCardsHolderViewState state)
    {
        showCardsViewSubject.OnNext(CreateCardsViewModel(state));
    }

    /// <summary>
    /// Every cookie model is wired to OnCookieTap. Spotlights flash only for Show, so Hide and
    /// Hidden turn them off.
    /// </summary>
    private void UpdateCookies(CofCookiesViewState state)
    {
        var model = CreateCookiesViewModel(state);
        cookiesViewDisposeBag.AddDisposable(model.CookieTappedStream.Subscribe(OnCookieTap));
        showCookiesSubject.OnNext(model);
        
        flashSpotlightsSubject.OnNext(state.Equals(CofCookiesViewState.Show));
    }
    
    /// <summary>
    /// Exactly one receipt is active: the small receipt when the newest reward is not a live roach,
    /// the big one otherwise.
    /// </summary>
    private void UpdateReceipts()
    {
        UpdateReceipt(!IsLastRewardARoachAndIsAlive);
        UpdateBigReceipt(
            IsLastRewardARoachAndIsAlive
                ? CofBigReceiptViewState.Visible
                : CofBigReceiptViewState.Hide);
    }

    /// <summary>
    /// Leaving the small receipt opens the normal summary.
    /// </summary>
    private void UpdateReceipt(bool visible)
    {
        var model = CreateReceiptViewModel(visible);
        receiptViewDisposeBag.AddDisposable(model.ExitStream.Subscribe(_ =>
        {
            UpdateSummaryView(CofSummaryViewState.VisibleNormal);
        }));
        updateReceiptSubject.OnNext(model);
    }

    /// <summary>
    /// The price is 0 while no roach price is known. Kill and accept actions are wired only while a
    /// live roach is the newest reward. onStartHiding runs when the big receipt starts hiding,
    /// which OnRoachKillPurchase uses to continue to the next level.
    /// </summary>
    private void UpdateBigReceipt(CofBigReceiptViewState state, Action onStartHiding = null)
    {
        var price = priceForRoach != null ? (int) priceForRoach.Amount : 0;
        var model = CreateBigReceiptViewModel(state, price);
        if (onStartHiding != null)
        {
            roachViewDisposeBag.AddDisposable(model.DidStartHidingStream.Subscribe(_ =>
            {
                onStartHiding();
            }));
        }
        
        if (IsLastRewardARoachAndIsAlive)
        {
            roachViewDisposeBag.AddDisposable(model.KillRoachStream.Subscribe(_ =>
            {
                OnTryToRemoveCockroach();
            }));
            roachViewDisposeBag.AddDisposable(model.LoseRewardsStream.Subscribe(_ =>
            {
                PostRoachAccept();
            }));
        }
        showBigReceiptSubject.OnNext(model);
    }

    // === SIGNAL CALLBACKS

    private void OnCookieTap(int index)
    {
        // The view learns the tapped index first. Then the sound plays and the background resets
        // before the request goes out.
        cookieTappedSubject.OnNext(index);
        onCookieTapSfxCreator.CreateSoundWithoutStream(Unit.Default);
        
        UpdateBackground(false, false);
        
        PostSelectedCookie(index);
    }
    
    /// <summary>
    /// The server gets a 1-based cookie number, so index 0 is sent as 1. Success stores the answer
    /// and opens the cookie. An offline failure offers a retry with the same index, and the last
    /// callback restarts the game.
    /// </summary>
    private void PostSelectedCookie(int index)
    {
        cofManager.PostSelectedCookie(currentGameInfo.State.Level, index + 1,
            state =>
            {
                UpdateGameState(state);
                OnNewItemReceived();
            }, 
            () =>
            {
                ShowOfflinePopupWithRetryAction(() =>
                {
                    PostSelectedCookie(index);
                });
            },
            RestartGame);
    }
    
    
    /// <summary>
    /// Cookies hide first, then the newest reward decides between the reward flow and the roach
    /// flow.
    /// </summary>
    private void OnNewItemReceived()
    {
        UpdateCookies(CofCookiesViewState.Hide);
        if (IsLastRewardARoachAndIsAlive)
        {
            OpenCookieWithRoach();
        }
        else
        {
            OpenCookieWithReward();
        }
    }

    /// <summary>
    /// When the cookie view turns inactive (ActiveStream emits false), the game moves on to the
    /// next level.
    /// </summary>
    private void OpenCookieWithReward()
    {
        var cookieViewModel = CreateCookieViewModel(true);

        cookieViewDisposeBag.AddDisposable(
            cookieViewModel.RewardDidShowStream.Subscribe(onRewardDrawSfxCreator.CreateSoundWithoutStream));
        
        cookieViewDisposeBag.AddDisposable(
            cookieViewModel.ActiveStream.Where(x => !x).Subscribe(_ =>
            {
                OnNextLevel();
            }));

        updateCookieSubject.OnNext(cookieViewModel);
    }

    
    /// <summary>
    /// Closing a roach cookie shows the receipts instead, which brings up the big receipt with its
    /// kill and accept actions.
    /// </summary>
    private void OpenCookieWithRoach()
    {
        var cookieViewModel = CreateCookieViewModel(true);
        
        cookieViewDisposeBag.AddDisposable(
            cookieViewModel.RewardDidShowStream.Subscribe(onRoachDrawSfxCreator.CreateSoundWithoutStream));
        
        cookieViewDisposeBag.AddDisposable(
            cookieViewModel.ActiveStream.Where(x => !x).Subscribe(_ =>
            {
                UpdateReceipts();
            }));

        updateCookieSubject.OnNext(cookieViewModel);
    }

    /// <summary>
    /// Level 100 or more ends in the monster summary. Otherwise the cards count up, new cookies
    /// appear, the receipt shows, and the background shows premium info only on level 5.
    /// </summary>
    private void OnNextLevel()
    {
        if (shouldShowCookieMonster)
        {
            UpdateSummaryView(CofSummaryViewState.VisibleMonster);
        }
        else
        {
            UpdateCards(CofLevelCardsHolderViewState.Increment);
            UpdateCookies(CofCookiesViewState.Show);
            UpdateReceipt(true);
            UpdateBackground(false, isOnFifthLevel);
        }
    }

    /// <summary>
    /// With too few stars, only a failed-transaction popup opens with a no-op callback and nothing
    /// is posted. Otherwise the kill request goes to the server.
    /// </summary>
    private void OnTryToRemoveCockroach()
    {
        if (!bank.CanSpendStars(priceForRoach))
        {
            popupsManager.CockroachOfferPopupViewModel.OpenTransactionPopup(
                new TransactionFailedState(TransactionFailReason.NotEnoughFunds),
                new TransactionItemData(priceForRoach, string.Empty, null, TransactionSource.Cof), () => { });
            return;
        }

        PostRoachKill();
    }

    private void PostRoachKill()
    {
        // An offline failure re-runs this same request; success goes to OnRoachKillPurchase.
        cofManager.PostRoachKill(currentGameInfo.State.Level, 
            OnRoachKillPurchase, 
            () =>
            {
                ShowOfflinePopupWithRetryAction(PostRoachKill);
            },
            RestartGame);
    }

    /// <summary>
    /// Stars are charged with priceForRoach before UpdateGameState runs, so the charge uses the
    /// price of the roach just killed. The big receipt then hides with the kill animation, and once
    /// it starts hiding OnNextLevel continues the game.
    /// </summary>
    private void OnRoachKillPurchase(CofGameInfo state)
    {
        transactionHandler.MakeTransaction(new TransactionItemData(priceForRoach, string.Empty, null, TransactionSource.Cof));
        onStarsSpentSfxCreator.CreateSoundWithoutStream(Unit.Default);
        
        UpdateGameState(state);
        UpdateBigReceipt(CofBigReceiptViewState.HideKillRoach, OnNextLevel);
    }
    

    /// <summary>
    /// endGameState is built from currentGameInfo before the server answer replaces it, so it
    /// records the level and dead roaches at the moment of accepting. The trashing view then plays
    /// while the other views hide.
    /// </summary>
    private void PostRoachAccept()
    {
        cofManager.PostRoachAccept(currentGameInfo.State.Level, state =>
            {

                endGameState = new CofEndGameState(currentGameInfo.State.Level,
                    currentGameInfo.State.Rewards.Count(x => x.IsRoachAndDead));
                
                ShowTrashingView();
                UpdateGameState(state);
                UpdateReceipt(false);
                UpdateBigReceipt(CofBigReceiptViewState.Hide, null);
                UpdateCookies(CofCookiesViewState.Hidden);
                
            }, 
            () =>
            {
                ShowOfflinePopupWithRetryAction(PostRoachAccept);
            }, 
            RestartGame); 
    }

    /// <summary>
    /// Exiting the summary always leads to the claim view.
    /// </summary>
    private void UpdateSummaryView(CofSummaryViewState state)
    {
        var summaryViewModel = CreateSummaryViewModel(state);
        summaryViewDisposeBag.AddDisposable(summaryViewModel.ExitStream.Subscribe(_ =>
        {
            ShowClaimView();
        }));
        showSummarySubject.OnNext(summaryViewModel);
    }

    /// <summary>
    /// All game views hide before the claim view shows. Chef level: level 100 or more gives Rambo,
    /// otherwise any killed roach gives SemiRambo, otherwise Standard. For example, level 12 with
    /// one killed roach gives SemiRambo.
    /// </summary>
    private void ShowClaimView()
    {
        UpdateCookies(CofCookiesViewState.Hidden);
        UpdateReceipt(false);
        UpdateCards(CofLevelCardsHolderViewState.Hidden);
        UpdateSummaryView(CofSummaryViewState.Hidden);

        var claimViewModel = CreateClaimViewModel();

        var chefLevel = shouldShowCookieMonster
            ? CofMiniChefClaimLevel.Rambo
            : RoachWasKilled
                ? CofMiniChefClaimLevel.SemiRambo
                : CofMiniChefClaimLevel.Standard;
        
        claimChefSubject.OnNext(chefLevel);
        
        claimViewDisposeBag.AddDisposable(claimViewModel.NextItemStream.Subscribe(_ =>
        {
            nextItemSubject.OnNext(Unit.Default);
        }));
        
        // Finishing the claim hides the chef, and the end-of-game request is sent only after the
        // curtains have closed.
        claimViewDisposeBag.AddDisposable(claimViewModel.FinishedStream.Subscribe(_ =>
        {
            hideChefSubject.OnNext(Unit.Default);
            CloseCurtainsWithCompletion(OnCloseCurtainsExitWithRewards);
        }));
        
        showClaimViewSubject.OnNext(claimViewModel);
    }
    
    

    private void ShowTrashingView()
    {
        var model = CreateTrashingViewModel();
        trashingViewDisposeBag.AddDisposable(model.TrashingFinishedStream.Subscribe(_ =>
        {
            CloseCurtainsWithCompletion(OnCloseCurtainsTrashedRewards);
        }));
        showTrashingViewSubject.OnNext(model);
    }

    /// <summary>
    /// completion runs only after the close animation ends, while the small receipt hides at once.
    /// </summary>
    private void CloseCurtainsWithCompletion(Action completion)
    {
        var curtainsModel = CreateCurtainsViewModel(false);
        curtainsViewDisposeBag.AddDisposable(
            curtainsModel.CloseAnimationFinishedStream.Subscribe(_ => { completion(); }));
        showCurtainsViewSubject.OnNext(curtainsModel);
        
        UpdateReceipt(false);        
    }

    /// <summary>
    /// Passed as the last callback of every cofManager request. It resets the views behind closed
    /// curtains.
    /// </summary>
    private void RestartGame()
    {
        CloseCurtainsWithCompletion(OnCloseCurtainsRestart);
    }

    #region Signal observers

    
    /// <summary>
    /// endGameState is rebuilt on each attempt, including retries. On success, rewards are
    /// collected from the old state before UpdateGameState; then the views hide, EndGameStream
    /// fires and cofManager gets the result.
    /// </summary>
    private void OnCloseCurtainsExitWithRewards()
    {
        endGameState = new CofEndGameState(currentGameInfo.State.Level,
            currentGameInfo.State.Rewards.Count(x => x.IsRoachAndDead));
        
        cofManager.PostEndGame(currentGameInfo.State.Level, state =>
            {
                AddRewards();
                UpdateGameState(state);
                showSummarySubject.OnNext(CreateSummaryViewModel(CofSummaryViewState.Hidden));
                UpdateCards(CofLevelCardsHolderViewState.Hidden);
                UpdateCookies(CofCookiesViewState.Hidden);
                endGameSubject.OnNext(Unit.Default);
                cofManager.GameEnded(endGameState);
            }, 
            () =>
            {
                ShowOfflinePopupWithRetryAction(OnCloseCurtainsExitWithRewards);
            }, 
            RestartGame);
    }

    /// <summary>
    /// Uses the endGameState set in PostRoachAccept. Building a new trashing model clears
    /// trashingViewDisposeBag, which drops the finished subscription so this handler is not reached
    /// again.
    /// </summary>
    private void OnCloseCurtainsTrashedRewards()
    {
        showSummarySubject.OnNext(CreateSummaryViewModel(CofSummaryViewState.Hidden));
        endGameSubject.OnNext(Unit.Default);
        showTrashingViewSubject.OnNext(CreateTrashingViewModel());
        UpdateBigReceipt(CofBigReceiptViewState.Hide);
        UpdateCookies(CofCookiesViewState.Hidden);
        UpdateCards(CofLevelCardsHolderViewState.Hidden);
        cofManager.GameEnded(endGameState);
    }

    private void OnCloseCurtainsRestart()
    {
        UpdateCards(CofLevelCardsHolderViewState.Hidden);
        UpdateCookies(CofCookiesViewState.Hidden);
        UpdateBigReceipt(CofBigReceiptViewState.Hide);
        // A hidden cookie view only resets the cookie view (a tapped cookie zooms in before the
        // server answers), so with no reward yet it is built without one.
        updateCookieSubject.OnNext(currentGameInfo.State.Rewards.IsNullOrEmpty()
            ? new CofCookieViewModel(false, null, audioManager)
            : CreateCookieViewModel(false));
        // All views are reset before cofManager starts a new game.
        cofManager.StartCofGame();
    }
    #endregion
}
