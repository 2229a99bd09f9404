/*
 * Picks a random one-tap or two-tap reaction for the gastromech and triggers it through the
 * state-change callbacks on the shared blackboard. Before some one-tap reactions, it turns the pet
 * away from a nearby wall using a rotation controller built over the blackboard's movement
 * controller.
 */
using System;
using UnityEngine.Events;

public class GastromechActionChooser
{
    private GastromechBlackboard blackboard;
    private GastromechRotationController rotator;

    public GastromechActionChooser(GastromechBlackboard blackboard)
    {
        this.blackboard = blackboard;
        rotator = new GastromechRotationController(blackboard.GastromechMovementController);
    }

    public void GoToOneTapAction()
    {
        GoToChosenOneTapAction(GetRandomOneTapActionType());
    }

    private GastromechOneTapAction GetRandomOneTapActionType()
    {
        // Assumes the enum values run from 0 to n-1. The int Random.Range excludes the upper
        // bound, so with four members it returns 0 to 3, each cast to a member.
        return (GastromechOneTapAction)UnityEngine.Random.Range(0, Enum.GetValues(typeof(GastromechOneTapAction)).Length);
    }

    /// <summary>
    /// The position is read once before the switch. Hack skips the wall check, while the other
    /// three reactions turn first.
    /// </summary>
    private void GoToChosenOneTapAction(GastromechOneTapAction action)
    {
        float gastromechPositionX = blackboard.Parent.gameObject.transform.position.x;
        switch (action)
        {
            case GastromechOneTapAction.HologramAction:
                rotator.ChangeDirectionIfTooCloseToAWall(gastromechPositionX);
                FindActionAndChangeState(GastromechStateName.Hologram);
                break;
            case GastromechOneTapAction.HackAction:
                FindActionAndChangeState(GastromechStateName.Hack);
                break;
            case GastromechOneTapAction.ZapAction:
                rotator.ChangeDirectionIfTooCloseToAWall(gastromechPositionX);
                FindActionAndChangeState(GastromechStateName.Zap);
                break;
            case GastromechOneTapAction.GiveFoodAction:
                rotator.ChangeDirectionIfTooCloseToAWall(gastromechPositionX);
                FindActionAndChangeState(GastromechStateName.GiveFood);
                break;
        }
    }

    public void GoToTwoTapAction()
    {
        GoToChosenTwoTapAction(GetRandomTwoTapActionType());
    }

    private GastromechTwoTapAction GetRandomTwoTapActionType()
    {
        // Same scheme as the one-tap pick; with two members it yields 0 or 1.
        return (GastromechTwoTapAction)UnityEngine.Random.Range(0, Enum.GetValues(typeof(GastromechTwoTapAction)).Length);
    }

    private void GoToChosenTwoTapAction(GastromechTwoTapAction action)
    {
        switch (action)
        {
            case GastromechTwoTapAction.FlyOut:
                FindActionAndChangeState(GastromechStateName.FlyOutStart);
                break;
            case GastromechTwoTapAction.FlyUp:
                FindActionAndChangeState(GastromechStateName.FlyUpStart);
                break;
        }
    }

    private void FindActionAndChangeState(GastromechStateName stateName)
    {
        // The result of TryGetValue is ignored, so every name passed here must be a key in the
        // blackboard dictionary; otherwise action stays null and Invoke throws.
        blackboard.DictionaryGoToState.TryGetValue(stateName, out UnityAction action);
        action.Invoke();
    }
}
