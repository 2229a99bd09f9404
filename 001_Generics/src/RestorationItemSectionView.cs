/*
 * Builds the restoration-item section of a menu from pooled dependencies that Zenject injects.
 * SetViewModel wraps the base view model in a RestorationItemSectionViewModel before handing the
 * original to the base class. AddContent makes one cell per displayable decoration through the DI
 * container and wires each cell's streams into the section's subjects. It then reorders the cells
 * so that unlocked items come first in unlock order.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;

public class RestorationItemSectionView : OneTypeElementSectionView
{
    private List<RestorationItemCellView> cells;
    private DecorationManager decorationManager;
    private PopupsManager popupsManager;
    private FocusingCenter focusingCenter;
    private CKGManager ckgManager;
    private DiContainer diContainer;
    private IAudioManager audioManager;

    public RestorationItemSectionViewModel ViewModel { get; private set; }

    /// <summary>
    /// Zenject calls this before SetViewModel is used, since SetViewModel passes these dependencies
    /// into the new view model.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(DecorationManager decorationManager, PopupsManager popupsManager, FocusingCenter focusingCenter, CKGManager ckgManager, DiContainer diContainer, IAudioManager audioManager)
    {
        this.popupsManager = popupsManager;
        this.decorationManager = decorationManager;
        this.focusingCenter = focusingCenter;
        this.ckgManager = ckgManager;
        this.diContainer = diContainer;
        this.audioManager = audioManager;
    }

    public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
    {
        // ViewModel is set before the base call, so code that reads it, such as AddContent and
        // InstantiateElement, finds it ready if the base call leads there.
        ViewModel = new RestorationItemSectionViewModel(viewModel, popupsManager, decorationManager, focusingCenter, ckgManager, audioManager);
        base.SetViewModel(viewModel);
    }

    protected override void AddContent()
    {
        // The cell list is rebuilt on each AddContent; SortCells searches only this list.
        cells = new List<RestorationItemCellView>();
        int decorationsCount = ViewModel.DecorationsCount;
        for (int i = 0; i < decorationsCount; i++)
        {
            InstantiateElement(i);
        }
        SortCells();
    }

    protected override void InstantiateElement(int elementId)
    {
        // Going through the DiContainer lets Zenject inject into the prefab's components, and the
        // section object becomes the parent.
        GameObject spawnedDecorationCell = (GameObject)diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
        spawnedDecorationCell.name = GetNamePrefix() + elementId;
        RestorationItemCellView spawnedDecorationCellComponent = spawnedDecorationCell.GetComponent<RestorationItemCellView>();
        if (spawnedDecorationCellComponent != null)
        {
            spawnedDecorationCellComponent.SetViewModel(ViewModel.CreateRestorationDecorationCellViewModel(elementId));
            // Each cell's streams feed the section subjects, so the section re-emits focus and
            // show-fully requests from any cell.
            spawnedDecorationCellComponent.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            spawnedDecorationCellComponent.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
            cells.Add(spawnedDecorationCellComponent);
        }
        else
        {
            Debug.LogError(string.Format("Section element {0} does not have Section Element View or One Type Element Section View component. Add it!", spawnedDecorationCell.name));
        }
    }

    private void SortCells()
    {
        List<int> unlocks = decorationManager.RestorationItemsDataSource.UnlockedRestorationDecorationsIds;
        for (int i = 0; i < unlocks.Count; i++)
        {
            // Cells are matched by their view model's Id; the cast needs every cell view model to
            // be a DecorationCellViewModel.
            RestorationItemCellView cellToSort = cells.Find(x => ((DecorationCellViewModel)x.ViewModel).Id == unlocks[i]);
            if (cellToSort != null)
            {
                // Example: with unlocks [9,3] and no cell for 9, cell 3 gets index 1; with [7,3],
                // cell 7 goes to index 0 and cell 3 to index 1, and other cells follow.
                SetCellSiblingIndex(cellToSort.gameObject, i);
            }
        }
    }

    private void SetCellSiblingIndex(GameObject element, int indexOnUnlocks)
    {
        element.transform.SetSiblingIndex(indexOnUnlocks);
    }

    protected override string GetNamePrefix()
    {
        return "RestorationCell";
    }
}
