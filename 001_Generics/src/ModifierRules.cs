/*
 * Serializable pair of a Duration and an integer value; JsonProperty lets Newtonsoft.Json read and
 * write the private fields, and SerializeField does the same for Unity.
 */
using Newtonsoft.Json;
using System;
using UniRx;
using UnityEngine;

[Serializable]
public class ModifierRules
{
    [JsonProperty]
    [SerializeField]
    private Duration duration;

    [JsonProperty]
    [SerializeField]
    private int value;

    public ModifierRules(Duration duration, int value)
    {
        this.duration = duration;
        this.value = value;
    }

    public Duration Duration
    {
        get { return duration; }
    }

    public int Value
    {
        get { return value; }
    }
}
