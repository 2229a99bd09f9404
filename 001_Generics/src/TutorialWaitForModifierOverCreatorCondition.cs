using System;
using UniRx;

/// <summary>
/// Met when no modifier of the condition's type is active.
/// </summary>
public class TutorialWaitForModifierOverCreatorCondition : ITutorialStepConditionCreator
{
    private readonly IModifiersManager modifiersManager;

    public TutorialWaitForModifierOverCreatorCondition(IModifiersManager modifiersManager)
    {
        this.modifiersManager = modifiersManager;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        // Any other condition type throws InvalidCastException here.
        Type modifierType = ((TutorialWaitForModifierOverCondition)condition).ModifierType;
        // The check runs on subscription. Matching uses exact GetType equality, so removing a
        // subclass of modifierType never ends the wait.
        return Observable.ReturnUnit().SelectMany(_ => modifiersManager.IsModifierActive(modifierType)
            ? modifiersManager.ModifierRemoveStream.Where(modifier => modifier.GetType() == modifierType).First().Select(__ => Unit.Default)
            : Observable.ReturnUnit());
    }
}
