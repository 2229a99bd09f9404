/*
 * A base state that installs its tap actions into the shared input handler on enter and clears
 * them on exit. As a result, taps run only the active state's actions.
 */
using System;
using System.Collections.Generic;

public class PetTapActiveState : BaseState<PetController>
{
    private Dictionary<int, Action> onTapActions;
    private PetInputHandler inputHandler;

    public PetTapActiveState(
        PetController parent,
        Dictionary<int, Action> onTapActions,
        PetInputHandler inputHandler)
        : base(parent)
    {
        this.onTapActions = onTapActions;
        this.inputHandler = inputHandler;
    }

    public override void OnEnter()
    {
        inputHandler.ChangeActionsDictionary(onTapActions);
        base.OnEnter();
    }

    public override void OnExit()
    {
        inputHandler.ClearActionsDictionary();
        base.OnExit();
    }
}
