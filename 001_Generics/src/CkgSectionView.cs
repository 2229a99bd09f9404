/*
 * Base section view for collectibles. It creates one cell per element in its CkgSectionViewModel
 * and forwards each cell's focus requests upward. Subclasses must assign ViewModel before
 * AddContent runs, because the element count and the cell view models come from it.
 */
using System;
using Zenject;
using UniRx;
using UnityEngine;

public abstract class CkgSectionView : OneTypeElementSectionView
{
    private CKGManager ckgManager;
    private GUIController guiController;
    private DiContainer diContainer;
	
    [Inject]
    public void ConstructWithInjection(CKGManager ckgManager, GUIController guiController, DiContainer diContainer)
    {
        this.ckgManager = ckgManager;
        this.guiController = guiController;
        this.diContainer = diContainer;
    }

    /**
     *   Parameters
     */
    public CkgSectionViewModel ViewModel { get; protected set; }
    
    
    protected override void AddContent()
    {
        for (var i = 0; i < ViewModel.NumberOfElements(); i++) InstantiateElement(i);
    }

    protected override void InstantiateElement(int elementId)
    {
        // Cells are parented to this section's own transform and named with the prefix plus the
        // index, for example CkgCell3.
        var g = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
        g.name = GetNamePrefix() + elementId;
		
        var cv = g.GetComponent<CkgCellView>();
        if (cv != null)
        {
            cv.SetViewModel(ViewModel.CellViewModel(elementId));
            // Passing the subject as the observer forwards all notifications, while the next line
            // forwards only values.
            cv.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
            cv.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);
        }
        else
            Debug.LogError(
                $"Section element {g.name} does not have Section Element View or One Type Element Section View component. Add it!");
    }

    protected override string GetNamePrefix() { return "CkgCell"; }
}
