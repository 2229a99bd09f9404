/*
 * Serializable wrapper holding one CofPuzzleSaveLoadData per puzzle.
 * CofPuzzlesDataSource.SavePuzzlesData builds it, and its LoadUsingData reads it back, matching
 * entries to puzzles by Id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CofPuzzleDataSourceSaveLoadData
{
    [SerializeField]
    private List<CofPuzzleSaveLoadData> puzzles;

    public CofPuzzleDataSourceSaveLoadData(List<CofPuzzleSaveLoadData> puzzles)
    {
        this.puzzles = puzzles;
    }

    public List<CofPuzzleSaveLoadData> Puzzles
    {
        get { return puzzles; }
    }
}
