/*
 * Tutorial entry point that resolves targets by name through the object finder, forwards them to
 * the dimmer, and picks which restorer the later restore will use. Initialize must run before any
 * dimming call, because it creates the restorers.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class TutorialScreenDimmerAPI
{
    private ITutorialObjectFinder referenceSystem;
    private ITutorialScreenDimmer screenDimmer;

    private ITutorialHierarchyRestorer hierarchyRestorer;
    private TutorialSingleElementHierarchyRestorer singleElementHierarchyRestorer;
    private TutorialCellHierarchyRestorer cellHierarchyRestorer;

    [Inject]
    private void ConstructWithInjection(ITutorialObjectFinder referenceSystem, ITutorialScreenDimmer screenDimmer)
    {
        this.referenceSystem = referenceSystem;
        this.screenDimmer = screenDimmer;
    }

    public void Initialize()
    {
        singleElementHierarchyRestorer = new TutorialSingleElementHierarchyRestorer();
        cellHierarchyRestorer = new TutorialCellHierarchyRestorer();
    }

    public IObservable<Unit> DimmWithTarget(string rootName, float targetAlpha, string elementName = null)
    {
        // The restorer is set when this method is called, not when its observable is subscribed.
        // The dimmer keeps one restorer, so the last one set is the one HideDimm uses.
        screenDimmer.SetHierarchyRestorer(singleElementHierarchyRestorer);
        return referenceSystem
            .GetReference(rootName, elementName)
            .SelectMany(gameobject => screenDimmer.DimmWithTarget(gameobject, targetAlpha));
    }

    public IObservable<Unit> DimmWhole(float targetAlpha)
    {
        screenDimmer.SetHierarchyRestorer(singleElementHierarchyRestorer);
        return screenDimmer.DimmWhole(targetAlpha);
    }

    public IObservable<Unit> HideDimm()
    {
        // Uses whichever restorer was set last.
        return screenDimmer.RestoreFromDimm();
    }

    public IObservable<Unit> DimmWithCell(string cellName, float targetAlpha)
    {
        // With no part name, the reference is the object found by cellName itself.
        return referenceSystem
            .GetReference(cellName)
            .SelectMany(gameobject =>
            {
                // Set only once the cell has been found, inside SelectMany.
                screenDimmer.SetHierarchyRestorer(cellHierarchyRestorer);
                return screenDimmer.DimmWithTarget(gameobject, targetAlpha);
            });
    }
}
