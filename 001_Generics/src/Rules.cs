using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game rules downloaded as rules.dat.
/// </summary>
[Serializable]
public class Rules
{
    /// <summary>
    /// Fields are filled only by deserialization; the class has no setters.
    /// </summary>
    [SerializeField]
    private int dailyStarsLimit;

    [SerializeField]
    private float sleepModeCooldown;

    [SerializeField]
    private float inactivityCheckInPopupCooldown;

    [SerializeField]
    private List<ClocheReward> clocheRewards;

    public int DailyStarsLimit
    {
        get { return dailyStarsLimit; }
    }

    public float SleepModeCooldown
    {
        get { return sleepModeCooldown; }
    }

    public float InactivityCheckInPopupCooldown
    {
        get { return inactivityCheckInPopupCooldown; }
    }

    /// <summary>
    /// Returns the list itself, so callers can change its contents.
    /// </summary>
    public List<ClocheReward> ClocheRewards
    {
        get { return clocheRewards; }
    }
}
