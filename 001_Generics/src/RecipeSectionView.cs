/*
 * Section view for the recipe list. After Zenject injection, SetViewModel wraps the generic
 * section view model in a RecipeSectionViewModel carrying the injected services. AddContent
 * creates one cell per recipe. Each cell is instantiated from elementPrefab through the DI
 * container so its own injection runs. It is named RecipeCell plus its index and given the cell
 * view model for that index. Its show-fully and focus streams are forwarded into the section's
 * subjects.
 */
using I2.Loc;
using UniRx;
using UnityEngine;
using VALLAREX;
using Zenject;

public class RecipeSectionView : OneTypeElementSectionView
{
    private CKGManager ckgManager;
    private TravelAgency travelAgency;
    private FocusingCenter focusingCenter;
    private DiContainer diContainer;
    private IScriptLocalization scriptLocalization;
    private IAudioManager audioManager;

    public RecipeSectionViewModel ViewModel { get; private set; }

    [Inject]
    public void ConstructWithInjection(CKGManager ckgManager, TravelAgency travelAgency,
        FocusingCenter focusingCenter, DiContainer diContainer, IScriptLocalization scriptLocalization, IAudioManager audioManager)
    {
        this.ckgManager = ckgManager;
        this.travelAgency = travelAgency;
        this.diContainer = diContainer;
        this.focusingCenter = focusingCenter;
        this.scriptLocalization = scriptLocalization;
        this.audioManager = audioManager;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is assigned before the base call, so it is ready by the time the base class
        // runs.
        ViewModel = new RecipeSectionViewModel(viewModel, ckgManager, travelAgency, focusingCenter, scriptLocalization, audioManager);
        base.SetViewModel(viewModel);
    }
    
    #region elements

    protected override void AddContent()
    {
        // The element count equals the number of recipes in the section view model's list.
        for (int i = 0; i < ViewModel.NumberOfElements(); i++)
            InstantiateElement(i);
    }

    protected override void InstantiateElement(int elementId)
    {
        // The DiContainer runs the cell's [Inject] method, which supplies its resource loader.
        var instantiatedSectionElement = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
        // For example, element 2 is named "RecipeCell2".
        instantiatedSectionElement.name = GetNamePrefix() + elementId;

        var sectionElementView = instantiatedSectionElement.GetComponent<RecipeCellView>();
        // check for correct prefab in Unity
        if (sectionElementView != null) 
        {
            sectionElementView.SetViewModel(ViewModel.CellViewModel(elementId));
            // The subject is passed as the observer, so completion and errors pass through as well
            // as values, while the focus stream forwards only values.
            sectionElementView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            sectionElementView.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else 
            Debug.LogError(string.Format(
                "Section element {0} does not have Section Element View or One Type Element Section View component. Add it!",
                instantiatedSectionElement.name));
    }

    protected override string GetNamePrefix()
    {
        return "RecipeCell";
    }

    #endregion
}
