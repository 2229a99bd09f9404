using System;
using UnityEngine;

/// <summary>
///     Cof save load data with version 1
/// </summary>
[Serializable]
public class CofSaveLoadDataV1
{
    [SerializeField]
    private CofPuzzleDataSourceSaveLoadData puzzleDataSourceSaveLoadData;

    [SerializeField]
    private bool cofUnlocked;

    public CofSaveLoadDataV1(CofPuzzleDataSourceSaveLoadData puzzleDataSourceSaveLoadData, bool cofUnlocked)
    {
        this.cofUnlocked = cofUnlocked;
        this.puzzleDataSourceSaveLoadData = puzzleDataSourceSaveLoadData;
    }

    /// <summary>
    ///     Gets CofPuzzleDataSourceSaveLoadData
    /// </summary>
    public CofPuzzleDataSourceSaveLoadData PuzzleDataSourceSaveLoadData
    {
        get { return puzzleDataSourceSaveLoadData; }
    }

    /// <summary>
    ///     Gets state of cof unlock.
    /// </summary>
    public bool CofUnlocked
    {
        get { return cofUnlocked; }
    }
}
