/*
 * Shows the restaurant decoration section as a list of cells. Zenject first injects the services,
 * SetViewModel then wraps the given base view model in a RestaurantDecorSectionViewModel built
 * from them, and AddContent creates one cell per decoration. Each cell gets its own cell view
 * model, and its events are forwarded into the section's inherited subjects.
 */
using UniRx;
using UnityEngine;
using Zenject;

public class RestaurantDecorSectionView : OneTypeElementSectionView
{
    private PopupsManager popupsManager;
    private DecorationManager decorationManager;
    private FocusingCenter focusingCenter;
    private CheferyManager cheferyManager;
    private RestorationManager restorationManager;
    private DiContainer diContainer;
    private IAudioManager audioManager;
    private IProgressResetTrigger progressResetTrigger;
    
    public RestaurantDecorSectionViewModel ViewModel { get; private set; }
    
    /// <summary>
    /// The stored services are used only when SetViewModel builds the section view model, so
    /// injection has to happen before that call.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(PopupsManager popupsManager,
                                       DecorationManager decorationManager,
                                       FocusingCenter focusingCenter,
                                       CheferyManager cheferyManager,
                                       RestorationManager restorationManager,
                                       DiContainer diContainer,
                                       IAudioManager audioManager,
                                       IProgressResetTrigger progressResetTrigger)
    {
        this.popupsManager = popupsManager;
        this.decorationManager = decorationManager;
        this.focusingCenter = focusingCenter;
        this.cheferyManager = cheferyManager;
        this.restorationManager = restorationManager;
        this.diContainer = diContainer;
        this.audioManager = audioManager;
        this.progressResetTrigger = progressResetTrigger;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is assigned before base.SetViewModel, so anything the base call goes on to run
        // can already read the decoration count.
        ViewModel = new RestaurantDecorSectionViewModel(viewModel,
                                                        popupsManager,
                                                        decorationManager,
                                                        focusingCenter,
                                                        cheferyManager,
                                                        restorationManager,
                                                        audioManager,
                                                        progressResetTrigger);
        
        base.SetViewModel(viewModel);
    }
    
    protected override void AddContent()
    {
        var decoratioonsCount = ViewModel.DecorationsCount;
        // Indices 0..DecorationsCount-1 match positions in the view model's decoration list; e.g.
        // 5 decorations give RestaurantDecorCell0 to RestaurantDecorCell4.
        for (var i = 0; i < decoratioonsCount; i++)
        {
            InstantiateElement(i);
        }
    }

    protected override void InstantiateElement(int elementId)
    {
        // Instantiating through the DiContainer lets Zenject inject into the prefab's components;
        // the copy is parented under this section.
        var element = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);

        element.name = GetNamePrefix() + elementId;

        var cellView = element.GetComponent<RestaurantDecorCellView>();
        if (cellView != null)
        {
            cellView.SetViewModel(ViewModel.CreateDecorationCellViewModel(elementId));
            // The first subscription passes the subject itself as observer, so completion and
            // errors flow through too, while the second forwards only OnNext values.
            cellView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            cellView.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else
        {
            // A prefab without RestaurantDecorCellView stays in the hierarchy; only an error is
            // logged.
            Debug.LogError(string.Format(
                "Section element {0} does not have Section Element View or One Type Element Section View component. Add it!",
                element.name));
        }
    }

    protected override string GetNamePrefix()
    {
        return "RestaurantDecorCell";
    }
}
