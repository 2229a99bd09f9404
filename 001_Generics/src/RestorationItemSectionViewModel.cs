/*
 * Builds the restoration section's data and the per-cell view models. The constructor keeps only
 * the data source items marked ShouldDisplay, in source order, and a cell index points into that
 * list. Each created cell model is wired both ways: its activation goes to the section, and
 * section-wide activation is pushed to every created cell's DisableElement.
 */
using System.Collections.Generic;
using System.Linq;
using UniRx;

public class RestorationItemSectionViewModel : OneTypeElementSectionViewModel
{
    private readonly List<DecorationData> decorations;
    private PopupsManager popupsManager;
    private DecorationManager decorationManager;
    private FocusingCenter focusingCenter;
    private CKGManager ckgManager;
    private IAudioManager audioManager;

    public RestorationItemSectionViewModel(OneTypeElementSectionViewModel viewModel, PopupsManager popupsManager, DecorationManager decorationManager, FocusingCenter focusingCenter, CKGManager ckgManager, IAudioManager audioManager)
        : base(viewModel)
    {
        this.popupsManager = popupsManager;
        this.decorationManager = decorationManager;
        this.focusingCenter = focusingCenter;
        this.ckgManager = ckgManager;
        this.audioManager = audioManager;
        
        // Filtering here makes DecorationsCount and the cell indexes ignore hidden items; a
        // cellIndex outside 0 to Count-1 throws in CreateRestorationDecorationCellViewModel.
        List<RestorationItemData> restorationDecorationsToShow = decorationManager.RestorationItemsDataSource.RestorationDecorationsData.Where(x => x.ShouldDisplay).ToList();
        decorations = restorationDecorationsToShow.ConvertAll(x => (DecorationData)x);
    }

    public int DecorationsCount
    {
        get { return decorations.Count; }
    }

    public RestorationItemCellViewModel CreateRestorationDecorationCellViewModel(int cellIndex)
    {
        DecorationData decorationData = decorations[cellIndex];
        RestorationItemCellViewModel restorationCellViewModel;
        // Pet placements get the pet cell model, the only one that receives the CKG manager.
        if (decorationData.Placement == DecorationPlacement.Pet)
        {
            restorationCellViewModel = new RestorationPetCellViewModel(decorationData, cellIndex, popupsManager, decorationManager, focusingCenter, ckgManager, audioManager);

        } else
        {
            restorationCellViewModel = new RestorationItemCellViewModel(decorationData, cellIndex, popupsManager, decorationManager, focusingCenter, audioManager);

        }
        // The section's activation stream reaches every cell created so far, so activating one
        // cell calls DisableElement on the cells.
        restorationCellViewModel.ElementActivatedStream.Subscribe(ElementActivated);
        elementActivation.Subscribe(restorationCellViewModel.DisableElement);
        return restorationCellViewModel;
    }

}
