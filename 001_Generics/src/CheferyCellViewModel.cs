/*
 * Adapts chefery manager, bank and kitchen-ups data for one chefery cell. Three events feed a
 * single update subject: chefery level changes, multiplier updates and restoration item unlocks.
 * Each Create method builds a child view model seeded with current values. It subscribes that
 * child to the update subject, and where needed to the coin or upgrade streams, so it keeps
 * refreshing. A tap on the upgrade button starts a coin transaction for the current upgrade price,
 * and the blender button focuses the kitchen-ups section.
 */
using UniRx;
using System.Collections.Generic;
using I2.Loc;
using System;

public class CheferyCellViewModel : SectionElementViewModel {
	private readonly CheferyManager cheferyManager;
	private readonly KitchenUpsManager kitchenUpsManager;
	private readonly ITransactionHandler transactionHandler;
	private readonly Bank bank;
	private readonly PriceFormatter priceFormatter;
	/// <summary>
	/// Seeded with Unit.Default, so every subscriber runs its refresh once on subscribing as well
	/// as on each later update.
	/// </summary>
	private readonly BehaviorSubject<Unit> cheferyUpdateSubject = new BehaviorSubject<Unit>(Unit.Default);
	/// <summary>
	/// Size and vertical offset for the sprites in the upgrade button's next-level markup.
	/// </summary>
	private readonly float buttonIconSize = 40.0f;
	private readonly float buttonIconVOffset = 10.0f;

	private IOnActionSFXCreator<Unit> onCheferyUpgradeSfxCreator;

	public CheferyCellViewModel(SectionElementViewModel viewModel, CheferyManager cheferyManager, ITransactionHandler transactionHandler,
	DecorationManager decorationManager, MultiplicationManager multiplicationManager, KitchenUpsManager kitchenUpsManager, Bank bank, FocusingCenter focusingCenter, IAudioManager audioManager) : base(viewModel) {
		this.bank = bank;
		this.transactionHandler = transactionHandler;
		this.cheferyManager = cheferyManager;
		this.kitchenUpsManager = kitchenUpsManager;
		this.focusingCenter = focusingCenter;
		this.audioManager = audioManager;

		// Each of the three sources is forwarded into cheferyUpdateSubject, so child view models
		// listen to one stream only.
		cheferyManager.CheferyLevelChangedStream.Subscribe((_) => { cheferyUpdateSubject.OnNext(default(Unit)); });
		multiplicationManager.MultiplierUpdateStream.Subscribe((_) => { OnPermanentMultiplierAddition(); });
		decorationManager.RestorationItemsDataSource.RestorationItemUnlockStream.Subscribe((_) => { OnRestorationDecorationUnlock(); });

		// Registers this cell for focusing in the Business section under its element id.
		RegisterAsFocusable(FocusableMenuSection.Business, ElementId);

		priceFormatter = new PriceFormatter();

		CreateSounds(audioManager);
	}

	public string DisplayedCheferyLevel {
		// Once maxed, this shows the localized MAX word instead of the number. For example, level
		// 7 not maxed yields "7".
		get { return CheferyLevelMaxed ? ScriptLocalization.GENERAL.MAX : cheferyManager.CheferyLevel.ToString(); }
	}

	public bool CheferyLevelMaxed {
		get { return cheferyManager.CheferyLevelMaxed; }
	}

	private string FormattedUpgradePrice {
		get { return priceFormatter.FormatOther(cheferyManager.CheferyUpgradePrice); }
	}

	private string FormattedRawValuePerTap {
		// Uses the per-tap value with only constant multipliers; this is the text shown on the
		// earnings label.
		get { return priceFormatter.FormatChefery(cheferyManager.CoinsPerTapWithOnlyConstantMultipliers); }
	}

	private string FormattedNextLevelValuePerTap {
		get { return priceFormatter.FormatChefery(cheferyManager.CoinsPerTapOnNextLevel); }
	}

	private double UpgradePrice {
		get { return cheferyManager.CheferyUpgradePrice; }
	}

	// --- Streams ---
	public IObservable<Unit> CheferyUpdateStream {
		get { return cheferyUpdateSubject.AsObservable(); }
	}

	public IObservable<Unit> CheferyUpgradeStream {
		get { return cheferyManager.CheferyUpgradeStream; }
	}

	/// <summary>
	/// Both clips go through one creator. Its activation stream is set only in
	/// CreateSpriteFountainViewModel, so the sounds depend on that method having run.
	/// </summary>
	private void CreateSounds(IAudioManager audioManager) {
		onCheferyUpgradeSfxCreator = new OnActionMultipleSfxCreator(audioManager, new List<string>() {
			"Audio/SFXSmall/purchase_coins",
			"Audio/SFXMedium/chefery_level_up"
		});
	}

	// --- Creator Methods ---
	public CheferyCellLoadingViewModel CreateCellLoadingViewModel() {
		// The target is the current upgrade price and 0.04 is passed as the minimum value.
		// Progress follows the bank's coin count.
		CheferyCellLoadingViewModel viewModel = new CheferyCellLoadingViewModel((float)UpgradePrice, 0.04f, CheferyLevelMaxed);

		bank.CoinsAmountStream.Subscribe((x) => {
			viewModel.SetProgress((float)x);
		});
		// Pushes the current balance directly, in addition to the coin stream subscription above.
		viewModel.SetProgress((float)bank.Coins);

		// On each update, the new upgrade price becomes the target and the maxed flag is
		// refreshed.
		CheferyUpdateStream.Subscribe((_) => {
			viewModel.SetTarget((float)UpgradePrice);
			viewModel.SetMaxed(CheferyLevelMaxed);
		});
		return viewModel;
	}

	public CheferyUpgradeButtonViewModel CreateCheferyUpgradeButtonViewModel() {
		// The button starts active only while the level is not maxed.
		CheferyUpgradeButtonViewModel viewModel = new CheferyUpgradeButtonViewModel(buttonIconSize, buttonIconVOffset, FormattedUpgradePrice, FormattedNextLevelValuePerTap, !CheferyLevelMaxed);

		// Taps go through TryToUpgrade, which does nothing once the level is maxed.
		viewModel.ButtonTapStream.Subscribe((_) => {
			TryToUpgrade();
		});

		CheferyUpdateStream.Subscribe((_) => {
			viewModel.SetCostText(FormattedUpgradePrice);
			viewModel.SetNextLevelValue(FormattedNextLevelValuePerTap);
			viewModel.SetActive(!CheferyLevelMaxed);
		});

		return viewModel;
	}

	public ReactiveButtonViewModel CreateBlenderButtonViewModel() {
		ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();

		viewModel.ButtonTapStream.Subscribe((_) => {
			FocusBlender();
		});

		return viewModel;
	}

	public ReactiveGameObjectViewModel CreateMaxedViewModel() {
		ReactiveGameObjectViewModel viewModel = new ReactiveGameObjectViewModel(kitchenUpsManager.BlenderMaxed);

		// The badge needs both the blender and the chefery level maxed. The constructor seeds it
		// with BlenderMaxed alone. The update stream fires at once on subscription, so the
		// combined condition replaces that seed immediately; it is checked again on each element
		// activation and update.
		ElementActivatedStream.Subscribe((_) => { viewModel.SetActive(kitchenUpsManager.BlenderMaxed && CheferyLevelMaxed); });
		CheferyUpdateStream.Subscribe((_) => { viewModel.SetActive(kitchenUpsManager.BlenderMaxed && CheferyLevelMaxed); });

		return viewModel;
	}

	public CountIndicatorViewModel CreateCountIndicatorViewModel() {
		CountIndicatorViewModel viewModel = new CountIndicatorViewModel(DisplayedCheferyLevel, CheferyLevelMaxed, ResponsiveUiRules.NotificationRules, true);

		CheferyUpdateStream.Subscribe((_) => {
			viewModel.IconChangeObserver.OnNext(CheferyLevelMaxed);
			viewModel.TextChangeObserver.OnNext(DisplayedCheferyLevel);
		});

		return viewModel;
	}

	public CheferyEarningsViewModel CreateEarningsViewModel() {
		CheferyEarningsViewModel viewModel = new CheferyEarningsViewModel(CheferyLevelMaxed, FormattedRawValuePerTap);

		CheferyUpdateStream.Subscribe((_) => {
			viewModel.SetCurrentIncome(FormattedRawValuePerTap);
			// State 1 when maxed and 0 otherwise, matching the earnings view model's constructor.
			viewModel.SetState(CheferyLevelMaxed ? 1 : 0);
		});

		return viewModel;
	}

	public SpriteFountainViewModel CreateSpriteFountainViewModel() {
		SpriteFountainViewModel viewModel = new SpriteFountainViewModel();

		// Each upgrade bursts the fountain, and the same stream drives the upgrade sounds.
		CheferyUpgradeStream.Subscribe((_) => {
			viewModel.Burst();
		});

		onCheferyUpgradeSfxCreator.SetActivationStream(CheferyUpgradeStream);

		return viewModel;
	}

	private void TryToUpgrade() {
		if (!CheferyLevelMaxed) {
			// Requests a "CheferyLevelUpgrade" purchase priced in coins at the current upgrade
			// price, with the menu as source. Whether it succeeds is left to the transaction
			// handler.
			transactionHandler.MakeTransaction(new TransactionItemData(new InGamePrice("CheferyLevelUpgrade", Currency.coins, UpgradePrice), string.Empty, null, TransactionSource.Menu));
		}
	}

	private void OnPermanentMultiplierAddition() {
		cheferyUpdateSubject.OnNext(Unit.Default);
	}

	private void OnRestorationDecorationUnlock() {
		cheferyUpdateSubject.OnNext(Unit.Default);
	}

	private void FocusBlender() {
		// Focuses item index 1 of the KitchenUps section.
		focusingCenter.FocusMenuItem(FocusableElementType.Section, FocusableMenuSection.KitchenUps, 1);
	}

	/// <summary>
	/// A focus request from outside is re-emitted as this cell's wants-focus signal.
	/// </summary>
	protected override void OnCellFocusFromOutside() {
		wantsFocusSubject.OnNext(Unit.Default);
	}
}
