using System;
using UniRx;

/// <summary>
/// Met when the named menu cell is expanded (selected).
/// </summary>
public class TutorialCellExpandConditionCreator : ITutorialStepConditionCreator
{
    private readonly ITutorialObjectFinder objectFinder;

    public TutorialCellExpandConditionCreator(ITutorialObjectFinder objectFinder)
    {
        this.objectFinder = objectFinder;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        var expandCondition = (TutorialCellExpandCondition)condition;
        return objectFinder.GetReference(expandCondition.ReferenceKey)
            .SelectMany(cell =>
            {
                // GetComponentInParent also checks the found object itself, so the reference may
                // be the cell or any of its children.
                var cellViewModel = cell.GetComponentInParent<SectionElementView>().ViewModel;
                // An already expanded cell counts as met at once. Otherwise it waits for the first
                // true state and ignores collapses.
                return cellViewModel.IsActive
                    ? Observable.ReturnUnit()
                    : cellViewModel.ElementStateChangeStream.Where(isActive => isActive).First().Select(_ => Unit.Default);
            });
    }
}
