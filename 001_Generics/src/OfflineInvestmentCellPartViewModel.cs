/*
 * Supplies the offline half of an investment cell for one investmentId. It reads formatted text,
 * flags and child view models from the investments data source. The constructor funnels offline
 * purchases and online removals for this id, plus every offline data change, into one
 * OfflineInvestmentDataChangeStream. The cell view, count indicators and stars button redraw from
 * that stream. The stars button and sprite fountain view models are cached after the first call,
 * while each count indicator call builds a new one. A tap on the stars button buys the investment,
 * or runs the maxed callback once it is maxed.
 */
using System;
using UniRx;

public class OfflineInvestmentCellPartViewModel
{
	private BehaviorSubject<bool> investmentPossessionChangeSubject;
	private Subject<Unit> offlineInvestmentDataChangeSubject = new Subject<Unit>();
	private DisposeBag disposeBag = new DisposeBag();
	
	private readonly int investmentId;
	private readonly IInvestmentsDataSource model;
	private readonly PriceFormatter priceFormatter;
	private readonly Action onMaxedPurchaseButtonTap;
	private readonly ScriptLocalizationAdapter scriptLocalizationAdapter;
	private readonly IAudioManager audioManager;

	private InvestmentPurchaseWithStarsButtonViewModel starsButtonViewModel;
	private SpriteFountainViewModel spriteFountainViewModel;
	private IOnActionSFXCreator<Unit> onPurchaseSfxCreator;

	public OfflineInvestmentCellPartViewModel(IInvestmentsDataSource model, int investmentId, Action onMaxedPurchaseButtonTap, IAudioManager audioManager) {
		this.model = model;
		this.investmentId = investmentId;
		this.onMaxedPurchaseButtonTap = onMaxedPurchaseButtonTap;
		this.audioManager = audioManager;
		this.priceFormatter = new PriceFormatter();
		this.scriptLocalizationAdapter = new ScriptLocalizationAdapter();
		// Seeded with whether any level-dependent offline investments are owned, so the stars
		// button can read Value before any change is pushed.
		this.investmentPossessionChangeSubject = new BehaviorSubject<bool>(model.GetOfflineInvestmentsCountLevelDependent(investmentId) > 0);

		disposeBag.ClearDisposables();
		// Purchases and online removals are filtered to this id. The offline data-change stream
		// below is not filtered, so a change to any investment refreshes this cell.
		disposeBag.AddDisposable(model.OfflinePurchaseStream.Where(id => id == investmentId).Subscribe(_ => { OnInvestmentDataChange(); }));
		disposeBag.AddDisposable(model.OnlineRemovalStream.Where(id => id == investmentId).Subscribe(_ => { OnInvestmentDataChange(); }));
		disposeBag.AddDisposable(model.InvestmentOfflineDataChangeStream.Subscribe(_ => { OnInvestmentDataChange(); }));

		onPurchaseSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/purchase_stars");
	}

	public bool IsOfflineMaxed => model.OfflineInvestmentMaxed(investmentId);
	/// <summary>
	/// The model's fraction is scaled for display, e.g. 0.25 becomes 25 in the text.
	/// </summary>
	private double CurrentOfflinePercentage => model.GetOfflineInvestmentIncomePercentageBonus(investmentId) * 100;
	private double NextLevelOfflinePercentage => model.GetOfflineNextLevelIncomePercentage(investmentId) * 100;
	private double CurrentOfflineTime => model.GetOfflineInvestmentIncomeDurationInMinutes(investmentId);
	private double NextLevelOfflineTime => model.GetOfflineNextLevelIncomeDurationInMinutes(investmentId);
	private int OfflineInvestmentCount => model.GetOfflineInvestmentsCountLevelDependent(investmentId);
	public bool HasOfflineInvestments => model.GetOfflineInvestmentsCountLevelDependent(investmentId) > 0;

	IObservable<bool> InvestmentPossessionChangeStream => investmentPossessionChangeSubject.AsObservable();
    public IObservable<Unit> OfflineInvestmentDataChangeStream => offlineInvestmentDataChangeSubject.AsObservable();
	public IObservable<Unit> PurchaseStream => model.OfflinePurchaseStream.Where(x => x == investmentId).Select(_ => Unit.Default);

	public CountIndicatorViewModel CreateCountIndicatorViewModel() {
		var viewmodel = new CountIndicatorViewModel(CreateCountString(), IsInvestmentMaxed(), ResponsiveUiRules.InvestmentCountRules, true);
		// Each call adds a subscription to the bag that keeps that indicator's text and maxed icon
		// in step with later changes.
		disposeBag.AddDisposable(OfflineInvestmentDataChangeStream.Subscribe(_ => {
			viewmodel.TextChangeObserver.OnNext(CreateCountString());
			viewmodel.IconChangeObserver.OnNext(IsInvestmentMaxed());
        }));
		return viewmodel;
    }

	private string CreateCountString() {
        // The count text is the localized MAX term when maxed, otherwise the level-dependent
        // count.
        return IsInvestmentMaxed() ? I2.Loc.ScriptLocalization.GENERAL.MAX : OfflineInvestmentCount.ToString();
    }

	private bool IsInvestmentMaxed() {
		return model.OfflineInvestmentMaxed(investmentId);
	}

	private void OnInvestmentDataChange() {
		offlineInvestmentDataChangeSubject.OnNext(Unit.Default);
	}

	public void OnInvestmentPossessionChange(bool doesHave) {
        investmentPossessionChangeSubject.OnNext(doesHave);
	}

	public InvestmentPurchaseWithStarsButtonViewModel CreateViewModelForPurchaseWithStarsButton() {
		if (starsButtonViewModel != null) {
			return starsButtonViewModel;
		}

		// The starting state comes from the current possession value and the maxed flag.
		starsButtonViewModel = new InvestmentPurchaseWithStarsButtonViewModel(GetStarsButtonState(investmentPossessionChangeSubject.Value, IsOfflineMaxed));

		// Three sources recompute the state: cell data changes, possession values pushed through
		// OnInvestmentPossessionChange, and offline data changes while maxed.
		OfflineInvestmentDataChangeStream.Subscribe(_ => {
			starsButtonViewModel.SetState(GetStarsButtonState(investmentPossessionChangeSubject.Value, IsOfflineMaxed));
		});

		InvestmentPossessionChangeStream.Subscribe(x => {
			starsButtonViewModel.SetState(GetStarsButtonState(x, IsOfflineMaxed));
		});

		model.InvestmentOfflineDataChangeStream
			.Where(_ => IsOfflineMaxed)
			.Subscribe(_ => {
				starsButtonViewModel.SetState(GetStarsButtonState(investmentPossessionChangeSubject.Value, IsOfflineMaxed));
			});

		starsButtonViewModel.ButtonTapStream.Subscribe(_ => OnPurchaseWithStarsButtonTap());

		return starsButtonViewModel;
	}

	public SpriteFountainViewModel CreateSpriteFountainViewModel() {
		if (spriteFountainViewModel != null) {
			return spriteFountainViewModel;
		}
		spriteFountainViewModel = new SpriteFountainViewModel();
		
		// Each purchase of this id bursts the fountain and plays the star purchase sound.
		PurchaseStream.Subscribe(_ => {
			OnPurchase();
		});
		return spriteFountainViewModel;
	}

	private void OnPurchase() {
		spriteFountainViewModel.Burst();
		onPurchaseSfxCreator.CreateSoundWithoutStream(Unit.Default);
	}

	private int GetStarsButtonState(bool doesPossesInvestment, bool offlineMaxed) {
		return InvestmentPurchaseWithStarsButtonViewModel.GetButtonState(doesPossesInvestment, offlineMaxed);
	}

	public string GetFormattedOfflinePurchasePrice() {
		// A maxed cell shows the upper-cased localized constant-investment term in place of a
		// price.
		if (IsOfflineMaxed) return scriptLocalizationAdapter.Get("GENERAL/CONSTANT_INVESTMENT").ToUpper();
		return priceFormatter.FormatInvestment(model.GetOfflineInvestmentPrice(investmentId).Amount);
	}

	public string GetFormattedCurrentOfflineInvestment() {
		// A bonus of 0.25 over 30 minutes gives the coin sprite, then 25% / 30 and the lower-cased
		// minutes abbreviation; the doubles print with default formatting.
		return $"{"<sprite name=coin> "}{CurrentOfflinePercentage}% / " +
			$"{CurrentOfflineTime}{I2.Loc.ScriptLocalization.GENERAL.MINUTES_ABBREVIATION_3_LETTERS.ToLower()} ";
	}

	public string GetFormattedNextLevelOfflineInvestment() {
		if (IsOfflineMaxed) {
			// A maxed cell shows the localized MAXED term in place of the next level.
			return I2.Loc.ScriptLocalization.GENERAL.MAXED;
		}
		return $"{NextLevelOfflinePercentage}% / " +
			$"{NextLevelOfflineTime}{I2.Loc.ScriptLocalization.GENERAL.MINUTES_ABBREVIATION_3_LETTERS.ToLower()}";
	}

    private void OnPurchaseWithStarsButtonTap() {
		// Before maxing, a tap buys through the model; after maxing, it calls the callback given
		// to the constructor.
		if (!IsOfflineMaxed) {
			model.BuyOfflineInvestment(investmentId);
		} else {
			onMaxedPurchaseButtonTap();
		}
	}
}
