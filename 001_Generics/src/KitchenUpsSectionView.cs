/*
 * Unity view for the kitchen ups section. After Zenject injection it wraps the section view model
 * in a KitchenUpsSectionViewModel and spawns one regular cell per kitchen up in that list. It then
 * spawns a separate blender cell from its own prefab. Cells are created through the DI container
 * so that their components also receive injection, and regular cells forward their focus requests
 * into the section's focus stream.
 */
using UniRx;
using UnityEngine;
using Zenject;

public class KitchenUpsSectionView : OneTypeElementSectionView
{
    #region Custom Cells Prefabs

    [Header("Custom Cells Prefabs")]
    [SerializeField]
    private GameObject blenderCellPrefab;

    #endregion

    private KitchenUpsManager kitchenUpsManager;
    private FocusingCenter focusingCenter;
    private ITransactionHandler transactionHandler;
    private PopupsManager popupsManager;
    private DiContainer diContainer;
    private IAudioManager audioManager;

    public KitchenUpsSectionViewModel ViewModel { get; private set; }


    #region Injection

    [Inject]
    public void ConstructWithInjection(KitchenUpsManager kitchenUpsManager, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, PopupsManager popupsManager, DiContainer diContainer, IAudioManager audioManager)
    {
        this.kitchenUpsManager = kitchenUpsManager;
        this.focusingCenter = focusingCenter;
        this.transactionHandler = transactionHandler;
        this.popupsManager = popupsManager;
        this.diContainer = diContainer;
        this.audioManager = audioManager;
    }

    #endregion

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel must exist before AddContent or InstantiateElement run, because both read it.
        ViewModel = new KitchenUpsSectionViewModel(viewModel, kitchenUpsManager, focusingCenter, transactionHandler, popupsManager, audioManager);
        base.SetViewModel(viewModel);
    }

    protected override void AddContent()
    {
        int kitchenUpCount = ViewModel.KitchenUpsCount;
        for (int i = 0; i < kitchenUpCount; i++)
        {
            InstantiateElement(i);
        }
        // The blender cell is appended last and then reorders itself. For example, with the
        // blender at index 2 of 5 kitchen ups, the regular cells get ids 0 to 3. The blender cell
        // then moves to sibling index 2, pushing cells 2 and 3 down one place.
        InstantiateBlederCell();
    }

    protected override void InstantiateElement(int elementId)
    {
        GameObject element = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
        // For example, element 3 is named KitchenUpCell3.
        element.name = GetNamePrefix() + elementId;

        KitchenUpCellView elementView = element.GetComponent<KitchenUpCellView>();
        if (elementView != null)
        {
            elementView.SetViewModel(ViewModel.CreateKitchenUpCellViewModel(elementId));
            // Relays this cell's focus requests to the section's subscribers.
            elementView.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else
        {
            Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", element.name));
        }
    }

    private void InstantiateBlederCell()
    {
        GameObject element = diContainer.InstantiatePrefab(blenderCellPrefab, gameObject.transform);
        element.name = "BlenderCell";

        BlenderKitchenUpCellView elementView = element.GetComponent<BlenderKitchenUpCellView>();
        if (elementView != null)
        {
            elementView.SetViewModel(ViewModel.CreateBlenderKitchenUpViewModel());
        }
        else
        {
            Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", element.name));
        }
    }

    protected override string GetNamePrefix()
    {
        return "KitchenUpCell";
    }
}
