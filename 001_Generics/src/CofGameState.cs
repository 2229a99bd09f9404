/*
 * Holds a Unity-serializable level and reward list, and compares by value through IEquatable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[Serializable]
public class CofGameState : IEquatable<CofGameState>
{
    [SerializeField]
    private int level;

    [SerializeField]
    private List<CofRewardData> rewards;

    public CofGameState(int level, List<CofRewardData> rewards)
    {
        this.level = level;
        this.rewards = rewards;
    }

    public int Level
    {
        get { return level; }
    }

    public List<CofRewardData> Rewards
    {
        get { return rewards; }
    }

    public bool Equals(CofGameState other)
    {
        if (other == null)
        {
            return false;
        }
        // Two states count as equal when the levels match and each reward in this list is found in
        // the other list by List.Contains, so reward order does not matter.
        return Level.Equals(other.Level) && rewards.All(other.Rewards.Contains);
    }
}
