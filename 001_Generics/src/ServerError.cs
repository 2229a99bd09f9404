/*
 * Read-only error flag and reason text filled by deserialization, with no constructor or setters.
 */
using Newtonsoft.Json;
using System;
using UnityEngine;

[Serializable]
public class ServerError
{
    [SerializeField]
    private bool error;

    [SerializeField]
    private string reason;

    public bool Error
    {
        get { return error; }
    }

    public string Reason
    {
        get { return reason; }
    }
}
