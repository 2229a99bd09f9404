/*
 * Picks a pet state at random, either uniformly from the given states or weighted by each state's
 * probability through a shared WeightedRandomPicker.
 */
using System.Collections.Generic;
using UnityEngine;
public struct StateWithProbability{
    public BaseState<PetController> State { get; private set; }
    public float Probability { get; private set; }

    public StateWithProbability(BaseState<PetController> state, float probability) {
        State = state;
        Probability = probability;
    }
}
public class StateChooser {
    static WeightedRandomPicker weightedRandomPicker = new WeightedRandomPicker();
    public StateChooser() {
    }

    public static BaseState<PetController> ChooseState(params BaseState<PetController>[] states) {
        // The integer Random.Range excludes its upper bound, so every index from 0 to Length-1 can
        // be chosen.
        return (states[Random.Range(0, (states.Length))]);
    }

    public static BaseState<PetController> ChooseStateWithProbabilities(List<StateWithProbability> states) {
        List<float> statesProbabilities = new List<float>();

        // Probabilities are copied in list order, so the picked index maps back to the same entry.
        states.ForEach((x)=> { statesProbabilities.Add(x.Probability); });

        int randomIndex = weightedRandomPicker.PickRandomElement(statesProbabilities);
        return states[randomIndex].State;
    }
}
