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
        return Observable.Create<Unit>(observer =>
        {
            decorDataDelayer.ForceShowingDecoration(decorationRequirement.Identifier);
            decorDataDelayer.ShowNextDecoration();
            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }
}
