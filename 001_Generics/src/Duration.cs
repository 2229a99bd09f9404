/*
 * Serialized duration pairing a type string with an integer value; DurationType parses the string
 * case-sensitively on every read and throws if no member matches.
 */
using Newtonsoft.Json;
using System;
using UnityEngine;

[Serializable]
public class Duration
{
    [SerializeField]
    private string type;

    [SerializeField]
    private int value;

    public Duration(string type, int value)
    {
        this.type = type;
        this.value = value;
    }

    public DurationType DurationType
    {
        get { return (DurationType) Enum.Parse(typeof (DurationType), type); }
    }

    public int Value
    {
        get { return value; }
    }
}
