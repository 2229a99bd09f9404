using System;
using UniRx;

/// <summary>
/// Shows the unlock popup of the given decoration, held back by the delayer during the tutorial.
/// </summary>
public class TutorialDecorationShowRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly IRestaurantDecorDataDelayer decorDataDelayer;

    public TutorialDecorationShowRequirementCreator(IRestaurantDecorDataDelayer decorDataDelayer)
    {
        this.decorDataDelayer = decorDataDelayer;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var decorationRequirement = (TutorialDecorationShowRequirement)requirement;
        return ObservableHelpers.FromObject(() =>
        {
            decorDataDelayer.ForceShowingDecoration(decorationRequirement.Identifier);
            decorDataDelayer.ShowNextDecoration();
            return Unit.Default;
        });
    }
}
