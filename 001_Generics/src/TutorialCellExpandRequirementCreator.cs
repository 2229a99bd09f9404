using System;
using UniRx;

/// <summary>
/// Expands the named menu cell (selects it) unless it is already expanded.
/// </summary>
public class TutorialCellExpandRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly ITutorialObjectFinder objectFinder;

    public TutorialCellExpandRequirementCreator(ITutorialObjectFinder objectFinder)
    {
        this.objectFinder = objectFinder;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var expandRequirement = (TutorialCellExpandRequirement)requirement;
        // An empty sub-object name is passed as null, so empty and missing are treated alike.
        string part = string.IsNullOrEmpty(expandRequirement.SubObjectToFind) ? null : expandRequirement.SubObjectToFind;
        return objectFinder.GetReference(expandRequirement.ObjectToFind, part)
            .Select(cell =>
            {
                var cellView = cell.GetComponentInParent<SectionElementView>();
                // An already expanded cell is left as it is and not selected again.
                if (!cellView.ViewModel.IsActive)
                {
                    cellView.ViewModel.ElementSelected();
                }

                return Unit.Default;
            });
    }
}
