/*
 * Popup model for buying one purchasable item. It copies the item's name, description and icon,
 * starts a transaction on accept and hides on decline. A listener on the transaction handler hides
 * the popup once a transaction for this item's price id succeeds.
 */
using UnityEngine;
using UnityEngine.Events;
using UniRx;

public class BuyKitchenNinjaPopupViewModel : TwoOptionsPopupViewModel
{
	#region Members

	private PurchasableModel model;
	private UnityAction onPurchaseAction;
	private ITransactionHandler transactionHandler;

	#endregion

	#region Constructors

	public BuyKitchenNinjaPopupViewModel(PurchasableModel model, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(audioManager)
	{
		this.model = model;
		this.transactionHandler = transactionHandler;
		Name = model.Name;
		Description = model.Description;
		Icon = model.Icon;
        // This listener is set up once per model and matches on the price id, so a success
        // reported for any other price leaves the popup open.
        TransactionOutputListener.TransactionSucceed(transactionHandler, model.Price.Id).Subscribe(_ => { HidePopup(); });
	}

	#endregion

	#region Properties

	public string Name { get; private set; }
	public string Description { get; private set; }
	public Sprite Icon { get; private set; }

	#endregion

	#region Methods

	public void GetPriceDescription(System.Action<string> onCompletion)
	{
		model.Price.GetDescription(onCompletion);
	}

	protected override void OnAccept()
	{
		// The transaction carries the price, name, icon path and a source tag. The popup is not
		// closed here and stays open until the success listener hides it.
		transactionHandler.MakeTransaction(new TransactionItemData(model.Price, model.Name, model.IconPath, TransactionSource.Wc));
	}

	public void OpenPopup(UnityAction onPurchaseAction)
	{
		this.onPurchaseAction = onPurchaseAction;
		OpenPopup();
	}

	protected override void OnDecline()
	{
		HidePopup();
	}

	#endregion
}
