/*
 * Builds cell view models for the restaurant decoration section from the data source's sorted
 * catalogue, which it copies once at construction. Each cell view model gets the shared services.
 * Activation is wired both ways: a cell's activation is reported to the section, and the section's
 * activation stream is fed back to each created cell's DisableElement.
 */
using System.Collections.Generic;
using UniRx;

public class RestaurantDecorSectionViewModel : OneTypeElementSectionViewModel
{
    private List<DecorationData> decorations;
    private PopupsManager popupsManager;
    private DecorationManager decorationManager;
    private FocusingCenter focusingCenter;
    private CheferyManager cheferyManager;
    private RestorationManager restorationManager;
    private IAudioManager audioManager;
    private IProgressResetTrigger progressResetTrigger;
	
    public RestaurantDecorSectionViewModel(OneTypeElementSectionViewModel viewModel,
                                           PopupsManager popupsManager,
                                           DecorationManager decorationManager,
                                           FocusingCenter focusingCenter,
                                           CheferyManager cheferyManager,
                                           RestorationManager restorationManager, 
                                           IAudioManager audioManager,
                                           IProgressResetTrigger progressResetTrigger) : base(viewModel)
    {
        this.popupsManager = popupsManager;
        this.decorationManager = decorationManager;
        this.focusingCenter = focusingCenter;
        this.cheferyManager = cheferyManager;
        this.restorationManager = restorationManager;
        this.audioManager = audioManager;
        this.progressResetTrigger = progressResetTrigger;

        // ConvertAll returns a new list typed as the base class, so a later reload that replaces
        // CheferyDecorationsData is not seen here; count and indices stay those at construction.
        decorations = decorationManager.RestaurantDecorsDataSource.CheferyDecorationsData.ConvertAll<DecorationData>(x => x);
    }

    public int DecorationsCount => decorations.Count;
    
    public RestaurantDecorCellViewModel CreateDecorationCellViewModel(int cellIndex)
    {
        // cellIndex must lie in 0..DecorationsCount-1, otherwise the list indexer throws
        // ArgumentOutOfRangeException.
        var decorData = decorations[cellIndex];

        var cellViewModel = new RestaurantDecorCellViewModel(decorData, cellIndex, popupsManager, decorationManager, focusingCenter, cheferyManager, restorationManager, audioManager, progressResetTrigger);
        cellViewModel.ElementActivatedStream.Subscribe(ElementActivated);
        // Each call adds another subscriber to the section's activation stream, so every cell
        // created so far receives DisableElement on each activation.
        elementActivation.Subscribe(cellViewModel.DisableElement);
        return cellViewModel;
    }
    
    private bool IsDecorationNotHideable(DecorationPlacement placement)
    {
        return placement == DecorationPlacement.Floor || placement == DecorationPlacement.Table;
    }
}
