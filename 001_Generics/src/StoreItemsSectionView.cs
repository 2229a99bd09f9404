/*
 * Section view that lists the store products. SetViewModel builds a StoreItemsSectionViewModel
 * from the injected services and then calls the base view. AddContent instantiates one cell per
 * product through the Zenject container so that the cells receive injection. Each cell is named by
 * its index and bound to the cell view model for that index. ConstructWithInjection must have run
 * before SetViewModel, because its services feed the section view model.
 */
using UnityEngine;
using Zenject;

public class StoreItemsSectionView : OneTypeElementSectionView
{
    public StoreItemsSectionViewModel ViewModel { get; private set; }

    private FocusingCenter focusingCenter;
    private ITransactionHandler transactionHandler;
    private ResourcesLoader resourcesLoader;
    private Store storeManager;
    private DiContainer diContainer;
    private IAudioManager audioManager;

    [Inject]
    public void ConstructWithInjection(FocusingCenter focusingCenter, ITransactionHandler transactionHandler, ResourcesLoader resourcesLoader, Store storeManager, DiContainer diContainer, IAudioManager audioManager)
    {
        this.focusingCenter = focusingCenter;
        this.transactionHandler = transactionHandler;
        this.resourcesLoader = resourcesLoader;
        this.storeManager = storeManager;
        this.diContainer = diContainer;
        this.audioManager = audioManager;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is assigned before the base call, so any content building the base performs
        // already sees it.
        ViewModel = new StoreItemsSectionViewModel(viewModel, focusingCenter, transactionHandler, resourcesLoader, storeManager, audioManager);
        base.SetViewModel(viewModel);
    }

    protected override void AddContent()
    {
        // One cell is created per product, with indexes from 0 to NumberOfElements minus 1.
        for (int i = 0; i < ViewModel.NumberOfElements; i++)
        {
            InstantiateElement(i);
        }
    }

    protected override void InstantiateElement(int elementId)
    {
        // Instantiating through DiContainer runs the [Inject] methods on the new object's
        // components and parents it under this object.
        GameObject elementInstantiated = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
        // For example, element 2 is named "StoreItemCell2".
        elementInstantiated.name = GetNamePrefix() + elementId;

        StoreItemCellView storeItemCellView = elementInstantiated.GetComponent<StoreItemCellView>();

        if (storeItemCellView != null)
        {
            storeItemCellView.SetViewModel(ViewModel.CreateStoreItemCellViewModel(elementId));
        }
        else
        {
            // Without the component, the instantiated object stays in the hierarchy with no view
            // model and only an error is logged.
            Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", elementInstantiated.name));
        }
    }

    protected override string GetNamePrefix()
    {
        return "StoreItemCell";
    }
}
