/*
 * Holds one cof game snapshot in Unity-serializable fields: the status as the text name of a
 * CofStatus value, the next time as text, a CofGameState and the unlock Country. The getters turn
 * the two text fields back into typed values.
 */
using System;
using System.Globalization;
using UnityEngine;

[Serializable]
public class CofGameInfo
{
    [SerializeField]
    private string status;

    [SerializeField]
    private string next;

    [SerializeField]
    private CofGameState state;

    [SerializeField]
    private Country unlockCountry;

    public CofGameInfo(CofStatus status, string next, CofGameState state, Country unlockCountry)
    {
        this.status = status.ToString();
        this.next = next;
        this.state = state;
        this.unlockCountry = unlockCountry;
    }

    public CofStatus Status
    {
        // Enum.Parse here is case-sensitive and throws if the stored text matches no CofStatus
        // name.
        get { return (CofStatus)Enum.Parse(typeof(CofStatus), status); }
    }

    public DateTime Next
    {
        // The text is parsed with the invariant culture. ToUniversalTime treats a parsed time that
        // has no offset as local time before it converts it.
        get { return DateTime.Parse(next, CultureInfo.InvariantCulture).ToUniversalTime(); }
    }

    public CofGameState State
    {
        get { return state; }
    }

    public Country UnlockCountry
    {
        get { return unlockCountry; }
    }
}
