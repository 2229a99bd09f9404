/*
 * Bundles the gastromech's shared references: the controller, the movement controller, the Spine
 * container and the name-to-transition table. Helpers such as the action chooser use it to trigger
 * state changes without holding the states themselves.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GastromechBlackboard
{
    /// <summary>
    /// A public field holding the same dictionary instance the controller built.
    /// </summary>
    public Dictionary<GastromechStateName, UnityAction> DictionaryGoToState;
    public GastromechController Parent { get; private set; }
    public MovementController GastromechMovementController { get; private set; }
    public SpineContainer GastromechSpine { get; private set; }

    public GastromechBlackboard(GastromechController parent, Dictionary<GastromechStateName, UnityAction> dictionaryGoToState,
        MovementController gastromechMovementController, SpineContainer gastromechSpine)
    {
        this.Parent = parent;
        this.DictionaryGoToState = dictionaryGoToState;
        this.GastromechMovementController = gastromechMovementController;
        this.GastromechSpine = gastromechSpine;
    }
}
