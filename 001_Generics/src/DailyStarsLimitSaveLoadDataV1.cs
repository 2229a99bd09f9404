/*
 * Immutable snapshot of the daily star limit state. It holds how many stars were received today
 * and the time remaining until that count resets, passed in once and read back through getters.
 */
using UnityEngine;
using System;

[Serializable]
public class DailyStarsLimitSaveLoadDataV1
{
    private int dailyStarsReceived;
    private double timeToDailyStarsLimitReset;

    public DailyStarsLimitSaveLoadDataV1 (int dailyStarsReceived, double timeToDailyStarsLimitReset)
    {
        this.dailyStarsReceived = dailyStarsReceived;
        this.timeToDailyStarsLimitReset = timeToDailyStarsLimitReset;
    }

    public int DailyStarsReceived 
    { 
        get 
        {
            return dailyStarsReceived;
        } 
    }
    public double TimeToDailyStarsLimitReset 
    { 
        get 
        {
            return timeToDailyStarsLimitReset;
        }
    }
}
