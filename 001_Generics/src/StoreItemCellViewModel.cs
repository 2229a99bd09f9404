/*
 * Adapts a StoreProductModel for one store cell. The constructor reads the display values from the
 * model, and the bonus stream is forwarded from the store. The purchase button view model starts a
 * transaction for this product on every tap, and price descriptions are delegated to the model's
 * price.
 */
using UnityEngine;
using UniRx;
using System;

public class StoreItemCellViewModel : SectionElementViewModel
{
    private readonly StoreProductModel model;

    private IStore store;
    private ITransactionHandler transactionHandler;
    private IResourcesLoader resourcesLoader;
    private IAudioManager audioManager;

    public StoreItemCellViewModel(StoreProductModel model, int elementId, FocusingCenter focusingCenter, IStore store, ITransactionHandler transactionHandler, IResourcesLoader resourcesLoader, IAudioManager audioManager) : base(elementId, focusingCenter, audioManager)
    {
        this.model = model;
        this.store = store;
        this.transactionHandler = transactionHandler;
        this.resourcesLoader = resourcesLoader;
        this.audioManager = audioManager;

        // These are read once here; their setters are private and nothing in this class assigns
        // them again.
        ItemName = model.Name;
        StarsAmount = model.StarsAmount;
        Icon = model.IconWithGlow;
        HasBonus = model.HasAdditionalBonus;
    }

    /// <summary>
    /// Each access forwards the store's single stream, so every cell sees the same bonus events.
    /// </summary>
    public IObservable<bool> BonusObtainedStream => store.BonusObtainedStream;

    public string ItemName { get; private set; }

    public double StarsAmount { get; private set; }

    public Sprite Icon { get; private set; }

    public bool HasBonus { get; private set; }

    public ReactiveButtonViewModel CreatePurchaseButtonViewModel()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe((_) => InitializePurchase());
        return viewModel;
    }

    private void InitializePurchase()
    {
        // The transaction carries the product's price, name and icon path, and marks its source as
        // Menu.
        transactionHandler.MakeTransaction(new TransactionItemData(model.Price, ItemName, model.IconPath, TransactionSource.Menu));
    }

    public void GetPriceDescription(System.Action<string> onCompletion)
    {
        // The callback is passed straight to the price object, which decides when it runs.
        model.Price.GetDescription(onCompletion);
    }
}
