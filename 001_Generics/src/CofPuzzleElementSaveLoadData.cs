/*
 * Unity-serializable save form of one puzzle piece: its position array and unlock flag. It has no
 * sprite path; CofPuzzle.LoadUsingData rebuilds that from the position.
 */
using System;
using UnityEngine;

[Serializable]
public class CofPuzzleElementSaveLoadData
{
    [SerializeField]
    private int[] position;

    [SerializeField]
    private bool isUnlocked;

    public CofPuzzleElementSaveLoadData(int[] position, bool isUnlocked)
    {
        this.position = position;
        this.isUnlocked = isUnlocked;
    }

    public int[] Position
    {
        get { return position; }
    }

    public bool IsUnlocked
    {
        get { return isUnlocked; }
    }
}
