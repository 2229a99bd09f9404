/*
 * Section view that builds the cookbook's cells. SetViewModel wraps the generic section view model
 * in a CookbookViewModel built from injected services. AddContent creates one prefab instance per
 * element, using the DI container so injection reaches each cell view. It names each instance from
 * a prefix and index, hands it the cell view model for that index, and forwards the cell's
 * show-fully and focus streams into the section's subjects.
 */
using UniRx;
using Zenject;

public class CookbookView : OneTypeElementSectionView
{
    private CKGManager ckgManager;
    private PopupsManager popupsManager;
    private FocusingCenter focusingCenter;
    private DiContainer diContainer;

    public CookbookViewModel ViewModel { get; private set; }

    [Inject]
    private void ConstructWithInjection(CKGManager ckgManager, PopupsManager popupsManager, FocusingCenter focusingCenter,
        TravelAgency travelAgency, DiContainer diContainer)
    {
        this.ckgManager = ckgManager;
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
        this.diContainer = diContainer;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is assigned before the base call, so it is ready by the time the base class
        // runs.
        ViewModel = new CookbookViewModel(viewModel, ckgManager, popupsManager, focusingCenter);
        base.SetViewModel(viewModel);
    }

    #region elements

    protected override void AddContent()
    {
        // The count comes from the view model, which reports one element for the cookbook.
        for (int i = 0; i < ViewModel.NumberOfElements(); i++)
            InstantiateElement(i);
    }

    protected override void InstantiateElement(int elementId)
    {
        // Instantiating through the DiContainer runs [Inject] methods on the new cell, such as
        // ConstructWithInjection, which supplies its resource loader.
        var instantiatedSectionElement = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
        // For example, element 0 is named "CookbookCell0".
        instantiatedSectionElement.name = GetNamePrefix() + elementId;

        var sectionElementView = instantiatedSectionElement.GetComponent<CookbookSectionCellView>();
        // check for correct prefab in Unity
        if (sectionElementView != null)
        {
            sectionElementView.SetViewModel(ViewModel.CellViewModel(elementId));
            // The section subject is passed as the observer, so completion and errors pass through
            // as well as values. The focus stream below forwards only values through OnNext.
            sectionElementView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            sectionElementView.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else
            UnityEngine.Debug.LogError(string.Format(
                "Section element {0} does not have Section Element View or One Type Element Section View component. Add it!",
                instantiatedSectionElement.name));
    }

    protected override string GetNamePrefix()
    {
        return "CookbookCell";
    }

    #endregion
}
