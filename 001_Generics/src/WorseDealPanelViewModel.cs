/*
 * View model for a store deal panel. It exposes the product's name, price, star amount, icon and
 * bonus data, and passes the store's bonus stream straight through. Taps on the panel button are
 * republished on PanelTappedStream.
 */
using UniRx;
using System;

public class WorseDealPanelViewModel
{
	#region Members

	protected IStore store;

	private readonly Subject<Unit> panelTappedSubject = new Subject<Unit>();
	/// <summary>
	/// Holds the tap subscription of the most recently created button model.
	/// </summary>
	private readonly DisposeBag buttonDisposeBag = new DisposeBag();

	protected readonly StoreProductModel dealModel;

	#endregion

	#region Constructors

	public WorseDealPanelViewModel(StoreProductModel dealModel, IStore store)
	{
		this.dealModel = dealModel;
		this.store = store;
	}

	#endregion

	#region Properties

	public IObservable<Unit> PanelTappedStream
	{ get { return panelTappedSubject.AsObservable(); } }

	public string DealName
	{ get { return dealModel.Name; } }

	public InAppPrice DealPrice
	{ get { return dealModel.Price; } }

	public double DealStarsAmount
	{ get { return dealModel.StarsAmount; } }

	public UnityEngine.Sprite Icon
	{ get { return dealModel.RegularIcon; } }

	public string BonusIconPath
	{ get { return dealModel.BonusIconPath; } }

	public bool HasBonus
	{ get { return dealModel.HasAdditionalBonus; } }

	public IObservable<bool> BonusObtainedStream
	{ get { return store.BonusObtainedStream; } }

	#endregion

	#region Methods

	public ReactiveButtonViewModel CreateViewModelForPanelButton()
	{
		// The bag is cleared before the new subscription is added, so it holds at most the latest
		// button's subscription.
		buttonDisposeBag.ClearDisposables();

		var newInstance = new ReactiveButtonViewModel();

		buttonDisposeBag.AddDisposable(newInstance.ButtonTapStream.Subscribe(_ =>
		{
			OnPanelTap();
		}));

		return newInstance;
	}

	private void OnPanelTap()
	{
		panelTappedSubject.OnNext(Unit.Default);
	}

	#endregion
}
