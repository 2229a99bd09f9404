/*
 * Pairs a callback with a probability weight. Both values are set once through the constructor.
 */
using System;

public struct ActionWithProbability
{
    public Action Action { get; private set; }
    public float Probability { get; private set; }

    public ActionWithProbability(Action action, float probability) : this()
    {
        Action = action;
        Probability = probability;
    }
}
