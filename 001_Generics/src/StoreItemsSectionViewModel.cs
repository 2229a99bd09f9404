/*
 * Supplies the store cells with data. It takes the product list from the store when it is
 * constructed, reports how many products there are, and builds a cell view model for a given
 * index.
 */
using System.Collections.Generic;

public class StoreItemsSectionViewModel : OneTypeElementSectionViewModel
{
    private List<StoreProductModel> models;
    private FocusingCenter focusingCenter;
    private ITransactionHandler transactionHandler;
    private IResourcesLoader resourcesLoader;
    private IStore store;
    private IAudioManager audioManager;

    public StoreItemsSectionViewModel(
        OneTypeElementSectionViewModel viewModel,
        FocusingCenter focusingCenter,
        ITransactionHandler transactionHandler,
        IResourcesLoader resourcesLoader,
        IStore store,
        IAudioManager audioManager
    ) : base(viewModel)
    {
        this.focusingCenter = focusingCenter;
        this.transactionHandler = transactionHandler;
        this.resourcesLoader = resourcesLoader;
        this.store = store;
        this.audioManager = audioManager;

        // The list is taken once here, but NumberOfElements reads Count each time it is asked.
        this.models = store.StoreProductsModels;
    }

    public int NumberOfElements => models.Count;

    public StoreItemCellViewModel CreateStoreItemCellViewModel(int index)
    {
        // Indexes run in reverse order: with 5 products, index 0 uses models[4] and index 4 uses
        // models[0]. An index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
        return new StoreItemCellViewModel(models[models.Count - 1 - index], index, focusingCenter, store, transactionHandler, resourcesLoader, audioManager);
    }
}
