/*
 * Immutable pairing of a callback with minimum and maximum durations. The controller gives one to
 * the walking state so that walks end by weighted choice.
 */
using System;
using UnityEngine;

public struct ActionWithDurationInterval
{
    public Action Action { get; private set; }
    public float DurationMin { get; private set; }
    public float DurationMax { get; private set; }

    public ActionWithDurationInterval(Action action, float durationMin, float durationMax) : this()
    {
        Action = action;
        DurationMin = durationMin;
        DurationMax = durationMax;
    }
}
