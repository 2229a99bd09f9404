/*
 * Supplies the online half of an investment cell for one investmentId, formatting income and price
 * values from the data source with PriceFormatter. Every RecalculateOnlineValueStream event is
 * relayed as OnlineInvestmentDataChangeStream, which the cell view and each count indicator redraw
 * from. Affordability arrives through OnCanPurchaseChange and is kept in a behavior subject that
 * starts false. The coins button and fountain view models are created once and cached. A tap buys
 * through the model, and a purchase of this id bursts the fountain and plays the coin sound.
 */
using System;
using UniRx;

public class OnlineInvestmentCellPartViewModel
{
	private BehaviorSubject<bool> canPurchaseOnlineInvestmentSubject = new BehaviorSubject<bool>(false);
    private Subject<Unit> onlineInvestmentDataChangeSubject = new Subject<Unit>();
	private DisposeBag disposeBag = new DisposeBag();

	private readonly int investmentId;
	private readonly IInvestmentsDataSource model;
	private readonly PriceFormatter priceFormatter;
	private readonly IAudioManager audioManager;

	private MultiStateButtonViewModel multiStateButtonViewModel;
	public SpriteFountainViewModel coinFountainViewModel;
	private IOnActionSFXCreator<Unit> onPurchaseSfxCreator;

	public OnlineInvestmentCellPartViewModel(IInvestmentsDataSource model, int investmentId, IAudioManager audioManager) {
		this.model = model;
		this.investmentId = investmentId;
		this.priceFormatter = new PriceFormatter();
		this.audioManager = audioManager;

		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(model.RecalculateOnlineValueStream.Subscribe(_ => {
			OnOnlineInvestmentDataChangeStream();
		}));

		onPurchaseSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/purchase_coins");
	}

    public string FormattedCurrentInvestmentIncome => priceFormatter.FormatInvestment(model.GetTotalOnlineIncomeFromSingleInvestment(investmentId));
    public string FormattedOnlinePurchasePrice => priceFormatter.FormatInvestment(model.GetOnlineInvestmentPrice(investmentId).Amount);
    public string FormattedNextLevelInvestmentIncome => priceFormatter.FormatInvestment(model.GetNextTotalOnlineIncomeFromSingleInvestment(investmentId));
	public bool HasInvestments => model.GetOnlineInvestmentsCount(investmentId) > 0;
	private int OnlineInvestmentCount => model.GetOnlineInvestmentsCount(investmentId);

	public IObservable<bool> CanPurchaseOnlineInvestmentStream => canPurchaseOnlineInvestmentSubject.AsObservable();
    public IObservable<Unit> OnlineInvestmentDataChangeStream => onlineInvestmentDataChangeSubject.AsObservable();
	/// <summary>
	/// Narrows the model's online purchase stream to this id and drops the id, so purchases of
	/// other investments are ignored.
	/// </summary>
	public IObservable<Unit> PurchaseStream => model.OnlinePurchaseStream.Where(x => x == investmentId).Select(_ => Unit.Default);

	public CountIndicatorViewModel CreateCountIndicatorViewModel() {
		// The online indicator never shows the maxed icon; its text is always the plain owned
		// count, refreshed on each data change.
		var countIndicatorViewModel = new CountIndicatorViewModel(CreateCountString(), false, ResponsiveUiRules.InvestmentCountRules, true);
		OnlineInvestmentDataChangeStream.Subscribe(_ => {
			countIndicatorViewModel.TextChangeObserver.OnNext(CreateCountString());
		});
		return countIndicatorViewModel;
	}
	
	private string CreateCountString() {
		return OnlineInvestmentCount.ToString();
	}

	public void OnCanPurchaseChange(bool canPurchase) {
		canPurchaseOnlineInvestmentSubject.OnNext(canPurchase);
	}

	/// <summary>
	/// The constructor routes every recalculation event through here; it is public, so other
	/// callers can push a redraw too.
	/// </summary>
	public void OnOnlineInvestmentDataChangeStream() {
        onlineInvestmentDataChangeSubject.OnNext(Unit.Default);
	}

	public MultiStateButtonViewModel CreateViewModelForPurchaseWithCoinsButton() {
		if (multiStateButtonViewModel != null) return multiStateButtonViewModel;
		multiStateButtonViewModel = new MultiStateButtonViewModel(0);

		// Subscribing to the behavior subject sets the button state at once: 0 while the flag is
		// false, 1 once it is true.
		canPurchaseOnlineInvestmentSubject.Subscribe(x => multiStateButtonViewModel.SetState(Convert.ToInt16(x)));
		multiStateButtonViewModel.ButtonTapStream.Subscribe(_ => OnPurchaseWithCoinsButtonTap());
		return multiStateButtonViewModel;
	}

	public SpriteFountainViewModel CreateSpriteFountainViewModel() {
		if (coinFountainViewModel != null) return coinFountainViewModel;
		coinFountainViewModel = new SpriteFountainViewModel();

		PurchaseStream.Subscribe(_ => {
			OnPurchase();
		});
		return coinFountainViewModel;
	}

	private void OnPurchase() {
		coinFountainViewModel.Burst();
		onPurchaseSfxCreator.CreateSoundWithoutStream(Unit.Default);
	}

	private void OnPurchaseWithCoinsButtonTap() {
		PurchaseOnlineInvestment();
	}

	private void PurchaseOnlineInvestment() {
		model.BuyOnlineInvestment(investmentId);
	}
}
